/*
 * Groups trigger operations backed by two SOAP clients. The filter-time and trigger-state calls go
 * to the common client as they are. The trigger-gate call first passes the 17xx client through
 * Device.RequireMultiFunction, together with the current capabilities, and then calls the returned
 * client. Each async method has a blocking synchronous twin.
 */
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>
/// External hardware-trigger and trigger-gate operations, reachable as
/// <c>Device.Digital.HardwareTrigger</c>. The filter-time and trigger-state operations are of
/// all MSXE instruments, while the trigger-gate family is multi-function.
/// </summary>
public sealed class HardwareTrigger
{
    private readonly MsxeCommonSoapClient _common;
    private readonly Msxe17xxSoapClient _mx;
    /// <summary>
    /// Invoked on each trigger-gate call rather than once at construction, so every check sees
    /// whatever the delegate returns at that moment.
    /// </summary>
    private readonly Func<MsxeCapabilities> _capabilities;

    internal HardwareTrigger(MsxeCommonSoapClient common, Msxe17xxSoapClient mx, Func<MsxeCapabilities> capabilities)
    {
        _common = common;
        _mx = mx;
        _capabilities = capabilities;
    }

    /// <inheritdoc cref="MsxeCommonSoapClient.SetHardwareTriggerFilterTimeAsync" />
    public Task SetHardwareTriggerFilterTimeAsync(ulong filterTime, ulong option, CancellationToken ct = default) =>
        _common.SetHardwareTriggerFilterTimeAsync(filterTime, option, ct);
    /// <summary>
    /// The setter takes ulong filter time and option, while the getter takes a uint option and
    /// returns a uint.
    /// </summary>
    public void SetHardwareTriggerFilterTime(ulong filterTime, ulong option) => SetHardwareTriggerFilterTimeAsync(filterTime, option).GetAwaiter().GetResult();

    /// <inheritdoc cref="MsxeCommonSoapClient.GetHardwareTriggerFilterTimeAsync" />
    public Task<uint> GetHardwareTriggerFilterTimeAsync(uint option, CancellationToken ct = default) =>
        _common.GetHardwareTriggerFilterTimeAsync(option, ct);
    public uint GetHardwareTriggerFilterTime(uint option) => GetHardwareTriggerFilterTimeAsync(option).GetAwaiter().GetResult();

    /// <inheritdoc cref="MsxeCommonSoapClient.GetHardwareTriggerStateAsync" />
    public Task<uint> GetHardwareTriggerStateAsync(uint option, CancellationToken ct = default) =>
        _common.GetHardwareTriggerStateAsync(option, ct);
    /// <summary>
    /// The option is forwarded untouched, and the returned uint is not decoded here.
    /// </summary>
    public uint GetHardwareTriggerState(uint option) => GetHardwareTriggerStateAsync(option).GetAwaiter().GetResult();

    /// <inheritdoc cref="Msxe17xxSoapClient.MFCommonEnableDisableTriggerGateAsync" />
    public Task MFCommonEnableDisableTriggerGateAsync(uint triggerConfiguration, uint option01 = 0, uint option02 = 0, CancellationToken ct = default) =>
        Device.RequireMultiFunction(_mx, "Digital.HardwareTrigger." + nameof(MFCommonEnableDisableTriggerGate), _capabilities()).MFCommonEnableDisableTriggerGateAsync(triggerConfiguration, option01, option02, ct);
    /// <summary>
    /// The operation name is built from the synchronous method's name, so both forms pass the same
    /// "Digital.HardwareTrigger.MFCommonEnableDisableTriggerGate" label to RequireMultiFunction.
    /// Both options default to 0.
    /// </summary>
    public void MFCommonEnableDisableTriggerGate(uint triggerConfiguration, uint option01 = 0, uint option02 = 0) => MFCommonEnableDisableTriggerGateAsync(triggerConfiguration, option01, option02).GetAwaiter().GetResult();
}
