/*
 * Exposes the MFPWM operations of a Msxe17xxSoapClient as pairs of methods. Each Async method
 * forwards its arguments unchanged to the client call of the same name and returns that call's
 * task. Each synchronous twin calls the Async one and blocks until it completes. The class holds
 * no state besides the client and checks or converts no argument, so value ranges and call order
 * are whatever the remote side accepts.
 */
using CallaLor.MsxE.Soap;
namespace CallaLor.MsxE;
/// <summary>
/// Wraps MFPWM* in Msxe17xx.
/// </summary>
public sealed class Pwm
{
/// <summary>
/// Client shared by every call; it is set once in the constructor and never replaced.
/// </summary>
private readonly Msxe17xxSoapClient _mx;
/// <summary>
/// Internal, so only code in this assembly can create a Pwm and choose which client it talks
/// through.
/// </summary>
internal Pwm(Msxe17xxSoapClient mx) => _mx = mx;
public Task<uint> MFPWMGetNumberAsync(CancellationToken ct = default) => _mx.MFPWMGetNumberAsync(ct);
/// <summary>
/// GetAwaiter().GetResult() blocks the calling thread and rethrows the task's own exception rather
/// than one wrapped in an AggregateException. The sync twins take no token, so the Async call they
/// make gets the default token and cannot be cancelled.
/// </summary>
public uint MFPWMGetNumber() => MFPWMGetNumberAsync().GetAwaiter().GetResult();
/// <summary>
/// The four option values default to 0, so a caller who gives only the eleven timing and control
/// values sends zeros for them.
/// </summary>
public Task MFPWMInitAndEnableAsync(byte moduleIndex, byte pwm, uint timeBase, uint lowTime, uint highTime, uint startLevel, uint externGate, uint stopMode, uint stopLevel, uint synchroOut, uint dataFrame, uint option1 = 0, uint option2 = 0, uint option3 = 0, uint option4 = 0, CancellationToken ct = default) => _mx.MFPWMInitAndEnableAsync(moduleIndex, pwm, timeBase, lowTime, highTime, startLevel, externGate, stopMode, stopLevel, synchroOut, dataFrame, option1, option2, option3, option4, ct);
public void MFPWMInitAndEnable(byte moduleIndex, byte pwm, uint timeBase, uint lowTime, uint highTime, uint startLevel, uint externGate, uint stopMode, uint stopLevel, uint synchroOut, uint dataFrame, uint option1 = 0, uint option2 = 0, uint option3 = 0, uint option4 = 0) => MFPWMInitAndEnableAsync(moduleIndex, pwm, timeBase, lowTime, highTime, startLevel, externGate, stopMode, stopLevel, synchroOut, dataFrame, option1, option2, option3, option4).GetAwaiter().GetResult();
public Task MFPWMSetNewTimingAsync(byte moduleIndex, byte pwm, uint timeBase, uint lowTime, uint highTime, uint option1 = 0, uint option2 = 0, CancellationToken ct = default) => _mx.MFPWMSetNewTimingAsync(moduleIndex, pwm, timeBase, lowTime, highTime, option1, option2, ct);
public void MFPWMSetNewTiming(byte moduleIndex, byte pwm, uint timeBase, uint lowTime, uint highTime, uint option1 = 0, uint option2 = 0) => MFPWMSetNewTimingAsync(moduleIndex, pwm, timeBase, lowTime, highTime, option1, option2).GetAwaiter().GetResult();
public Task MFPWMDisableAsync(byte moduleIndex, byte pwm, uint option1 = 0, uint option2 = 0, CancellationToken ct = default) => _mx.MFPWMDisableAsync(moduleIndex, pwm, option1, option2, ct);
public void MFPWMDisable(byte moduleIndex, byte pwm, uint option1 = 0, uint option2 = 0) => MFPWMDisableAsync(moduleIndex, pwm, option1, option2).GetAwaiter().GetResult();
public Task MFPWMDisableAndReleaseAsync(byte moduleIndex, byte pwm, uint option1 = 0, uint option2 = 0, CancellationToken ct = default) => _mx.MFPWMDisableAndReleaseAsync(moduleIndex, pwm, option1, option2, ct);
public void MFPWMDisableAndRelease(byte moduleIndex, byte pwm, uint option1 = 0, uint option2 = 0) => MFPWMDisableAndReleaseAsync(moduleIndex, pwm, option1, option2).GetAwaiter().GetResult();
/// <summary>
/// The client's PwmConfiguration result is passed back without any mapping.
/// </summary>
public Task<PwmConfiguration> MFPWMGetConfigurationAsync(byte moduleIndex, byte pwm, CancellationToken ct = default) => _mx.MFPWMGetConfigurationAsync(moduleIndex, pwm, ct);
public PwmConfiguration MFPWMGetConfiguration(byte moduleIndex, byte pwm) => MFPWMGetConfigurationAsync(moduleIndex, pwm).GetAwaiter().GetResult();
public Task<PwmState> MFPWMGetStateAsync(byte moduleIndex, byte pwm, CancellationToken ct = default) => _mx.MFPWMGetStateAsync(moduleIndex, pwm, ct);
public PwmState MFPWMGetState(byte moduleIndex, byte pwm) => MFPWMGetStateAsync(moduleIndex, pwm).GetAwaiter().GetResult();
}
