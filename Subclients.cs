/*
 * Exposes device operations as sealed subclient classes. Each class stores the SOAP client or
 * transport handed to its internal constructor and forwards calls to it. Every operation has two
 * forms. The async form takes an optional CancellationToken. The sync form blocks on the async
 * form and passes no token. Identity and Network use the common client, and IncCounter uses the
 * 17xx client. IoWatchdog uses a transport interface and copies the returned status into
 * IoWatchdogState. Enum arguments are converted to ulong before they are sent. Two Identity
 * operations first go through Device.RequireMultiFunction, using capabilities read at call time.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace CallaLor.MsxE;

/// <summary>
/// Most members forward unchanged to the common client. Only the two MFCommon members reach the
/// 17xx client, and they do so only through Device.RequireMultiFunction.
/// </summary>
public sealed class Identity
{
    private readonly CallaLor.MsxE.Soap.MsxeCommonSoapClient _common;
    private readonly CallaLor.MsxE.Soap.Msxe17xxSoapClient _mx;
    /// <summary>
    /// This is a delegate, not a stored value, so each MF call invokes it. The check therefore uses
    /// the capabilities current at that moment, not those present when this instance was built.
    /// </summary>
    private readonly Func<MsxeCapabilities> _capabilities;
    /// <summary>
    /// The constructor is internal, so instances are created only inside this assembly. The
    /// arguments are stored without null checks, so a null client first shows up as a
    /// NullReferenceException on the first call that uses it.
    /// </summary>
    internal Identity(CallaLor.MsxE.Soap.MsxeCommonSoapClient common, CallaLor.MsxE.Soap.Msxe17xxSoapClient mx, Func<MsxeCapabilities> capabilities)
    { _common = common; _mx = mx; _capabilities = capabilities; }

    /// <summary>
    /// The async forms return the client's task directly without awaiting it. Faults and
    /// cancellation reach the caller exactly as that task reports them.
    /// </summary>
    public Task<string> GetModuleTypeAsync(CancellationToken ct = default) => _common.GetModuleTypeAsync(ct);
    /// <summary>
    /// The sync forms all follow this pattern. The calling thread blocks until the task finishes,
    /// and since no token is passed the call cannot be cancelled. GetAwaiter().GetResult() rethrows
    /// the original exception instead of wrapping it in an AggregateException.
    /// </summary>
    public string GetModuleType() => GetModuleTypeAsync().GetAwaiter().GetResult();

    public Task<string> GetClientConnectionsAsync(CancellationToken ct = default) => _common.GetClientConnectionsAsync(ct);
    public string GetClientConnections() => GetClientConnectionsAsync().GetAwaiter().GetResult();

    public Task RebootAsync(CancellationToken ct = default) => _common.RebootAsync(ct);
    public void Reboot() => RebootAsync().GetAwaiter().GetResult();

    /// <summary>
    /// The option value is sent as a ulong without any range check, so the device alone decides
    /// what it means.
    /// </summary>
    public Task ResetAllIOFunctionalitiesAsync(ulong option, CancellationToken ct = default) =>
        _common.ResetAllIOFunctionalitiesAsync(option, ct);
    public void ResetAllIOFunctionalities(ulong option) =>
        ResetAllIOFunctionalitiesAsync(option).GetAwaiter().GetResult();

    /// <summary>
    /// Both action and option go out as raw ulong values, in the order given. Nothing here
    /// validates them or combines them.
    /// </summary>
    public Task DataserverRestartAsync(ulong action, ulong option, CancellationToken ct = default) =>
        _common.DataserverRestartAsync(action, option, ct);
    public void DataserverRestart(ulong action, ulong option) =>
        DataserverRestartAsync(action, option).GetAwaiter().GetResult();

    /// <summary>
    /// The ID lookups return uint, while methods like this one take ulong. A returned ID widens
    /// implicitly, so it can be passed straight back in: an ID of 4 becomes 4UL.
    /// </summary>
    public Task<uint> GetSubSystemStateAsync(ulong subsystemId, CancellationToken ct = default) =>
        _common.GetSubSystemStateAsync(subsystemId, ct);
    public uint GetSubSystemState(ulong subsystemId) =>
        GetSubSystemStateAsync(subsystemId).GetAwaiter().GetResult();

    public Task<uint> GetSubsystemIDFromNameAsync(string subsystemName, CancellationToken ct = default) =>
        _common.GetSubsystemIDFromNameAsync(subsystemName, ct);
    public uint GetSubsystemIDFromName(string subsystemName) =>
        GetSubsystemIDFromNameAsync(subsystemName).GetAwaiter().GetResult();

    /// <summary>
    /// The state name is sent together with a subsystem ID. A caller holding only names therefore
    /// resolves the subsystem with GetSubsystemIDFromName first, then calls this method.
    /// </summary>
    public Task<uint> GetStateIDFromNameAsync(ulong subsystemId, string stateName, CancellationToken ct = default) =>
        _common.GetStateIDFromNameAsync(subsystemId, stateName, ct);
    public uint GetStateIDFromName(ulong subsystemId, string stateName) =>
        GetStateIDFromNameAsync(subsystemId, stateName).GetAwaiter().GetResult();

    public Task<string> GetSubsystemNameFromIDAsync(ulong subsystemId, CancellationToken ct = default) =>
        _common.GetSubsystemNameFromIDAsync(subsystemId, ct);
    public string GetSubsystemNameFromID(ulong subsystemId) =>
        GetSubsystemNameFromIDAsync(subsystemId).GetAwaiter().GetResult();

    /// <summary>
    /// This is the reverse of GetStateNameFromID's counterpart: both IDs are required, and the
    /// subsystem ID scopes the state ID exactly as in GetStateIDFromName.
    /// </summary>
    public Task<string> GetStateNameFromIDAsync(ulong subsystemId, ulong stateId, CancellationToken ct = default) =>
        _common.GetStateNameFromIDAsync(subsystemId, stateId, ct);
    public string GetStateNameFromID(ulong subsystemId, ulong stateId) =>
        GetStateNameFromIDAsync(subsystemId, stateId).GetAwaiter().GetResult();

    public Task<string> GetOptionInformationAsync(ulong option1, ulong option2, CancellationToken ct = default) =>
        _common.GetOptionInformationAsync(option1, option2, ct);
    public string GetOptionInformation(ulong option1, ulong option2) =>
        GetOptionInformationAsync(option1, option2).GetAwaiter().GetResult();

    /// <summary>
    /// Device.RequireMultiFunction receives the 17xx client, a dotted operation name and freshly
    /// fetched capabilities, and the SOAP call is made on whatever it returns. This method is not
    /// async, so that call and the capabilities delegate run synchronously. Anything they throw
    /// therefore escapes directly instead of arriving through the returned task. The four options
    /// default to 0.
    /// </summary>
    public Task MFCommonSetInputsFilterAsync(byte moduleIndex, uint inputAFilterValue, uint inputBFilterValue, uint inputCFilterValue, uint inputDFilterValue, uint option01 = 0, uint option02 = 0, uint option03 = 0, uint option04 = 0, CancellationToken ct = default) =>
        Device.RequireMultiFunction(_mx, "System.Identity.MFCommonSetInputsFilter", _capabilities()).MFCommonSetInputsFilterAsync(moduleIndex, inputAFilterValue, inputBFilterValue, inputCFilterValue, inputDFilterValue, option01, option02, option03, option04, ct);
    public void MFCommonSetInputsFilter(byte moduleIndex, uint inputAFilterValue, uint inputBFilterValue, uint inputCFilterValue, uint inputDFilterValue, uint option01 = 0, uint option02 = 0, uint option03 = 0, uint option04 = 0) =>
        MFCommonSetInputsFilterAsync(moduleIndex, inputAFilterValue, inputBFilterValue, inputCFilterValue, inputDFilterValue, option01, option02, option03, option04).GetAwaiter().GetResult();

    /// <summary>
    /// This uses the same gated path as MFCommonSetInputsFilter, with a different operation name.
    /// The activationFlag is sent as an unchecked uint.
    /// </summary>
    public Task MFCommonReferenceVoltageActivationAsync(byte moduleIndex, uint activationFlag, uint option01 = 0, uint option02 = 0, CancellationToken ct = default) =>
        Device.RequireMultiFunction(_mx, "System.Identity.MFCommonReferenceVoltageActivation", _capabilities()).MFCommonReferenceVoltageActivationAsync(moduleIndex, activationFlag, option01, option02, ct);
    public void MFCommonReferenceVoltageActivation(byte moduleIndex, uint activationFlag, uint option01 = 0, uint option02 = 0) =>
        MFCommonReferenceVoltageActivationAsync(moduleIndex, activationFlag, option01, option02).GetAwaiter().GetResult();
}

/// <summary>
/// Every member forwards directly to the 17xx client, with no capability check of the kind Identity
/// applies. Members come in Init/Release and InitAndEnable/DisableAndRelease pairs. The class keeps
/// no state and enforces no call order, so sequencing is left to the caller and the device.
/// </summary>
public sealed class IncCounter
{
    private readonly CallaLor.MsxE.Soap.Msxe17xxSoapClient _mx;
    internal IncCounter(CallaLor.MsxE.Soap.Msxe17xxSoapClient mx) { _mx = mx; }

    public Task<uint> MFIncCounterGetNumberAsync(CancellationToken ct = default) => _mx.MFIncCounterGetNumberAsync(ct);
    public uint MFIncCounterGetNumber() => MFIncCounterGetNumberAsync().GetAwaiter().GetResult();

    /// <summary>
    /// The enum is converted to int first, then widened to ulong with sign extension. A member with
    /// value 2 is sent as 2UL, while a value of -1 would become 18446744073709551615. The latch,
    /// clear and index enums below go through the same conversion.
    /// </summary>
    public Task MFIncCounterInitAsync(byte moduleIndex, IncCounterMode mode, uint counterOption, uint option1 = 0, uint option2 = 0, uint option3 = 0, uint option4 = 0, CancellationToken ct = default) => _mx.MFIncCounterInitAsync(moduleIndex, (ulong)(int)mode, counterOption, option1, option2, option3, option4, ct);
    public void MFIncCounterInit(byte moduleIndex, IncCounterMode mode, uint counterOption, uint option1 = 0, uint option2 = 0, uint option3 = 0, uint option4 = 0) =>
        MFIncCounterInitAsync(moduleIndex, mode, counterOption, option1, option2, option3, option4).GetAwaiter().GetResult();

    public Task MFIncCounterReleaseAsync(byte moduleIndex, CancellationToken ct = default) => _mx.MFIncCounterReleaseAsync(moduleIndex, ct);
    public void MFIncCounterRelease(byte moduleIndex) => MFIncCounterReleaseAsync(moduleIndex).GetAwaiter().GetResult();

    /// <summary>
    /// The SOAP-generated IncCounterValue is returned as is. The watchdog status, by contrast, is
    /// copied into a local struct.
    /// </summary>
    public Task<Soap.IncCounterValue> MFIncCounterRead32BitValueAsync(byte moduleIndex, CancellationToken ct = default) => _mx.MFIncCounterRead32BitValueAsync(moduleIndex, ct);
    public Soap.IncCounterValue MFIncCounterRead32BitValue(byte moduleIndex) => MFIncCounterRead32BitValueAsync(moduleIndex).GetAwaiter().GetResult();

    /// <summary>
    /// Because counterValue is a uint, it accepts the full 32-bit range from 0 to 4294967295 with
    /// no further checking here.
    /// </summary>
    public Task MFIncCounterWrite32BitValueAsync(byte moduleIndex, uint counterValue, CancellationToken ct = default) => _mx.MFIncCounterWrite32BitValueAsync(moduleIndex, counterValue, ct);
    public void MFIncCounterWrite32BitValue(byte moduleIndex, uint counterValue) => MFIncCounterWrite32BitValueAsync(moduleIndex, counterValue).GetAwaiter().GetResult();

    public Task MFIncCounterClearAsync(byte moduleIndex, CancellationToken ct = default) => _mx.MFIncCounterClearAsync(moduleIndex, ct);
    public void MFIncCounterClear(byte moduleIndex) => MFIncCounterClearAsync(moduleIndex).GetAwaiter().GetResult();

    /// <summary>
    /// The value, mode and synchroTrigger arguments are all plain uint rather than enums. They are
    /// forwarded untouched, and the two trailing options default to 0.
    /// </summary>
    public Task MFIncCounterInitAndEnableCompareLogicAsync(byte moduleIndex, uint value, uint mode, uint synchroTrigger, uint option1 = 0, uint option2 = 0, CancellationToken ct = default) => _mx.MFIncCounterInitAndEnableCompareLogicAsync(moduleIndex, value, mode, synchroTrigger, option1, option2, ct);
    public void MFIncCounterInitAndEnableCompareLogic(byte moduleIndex, uint value, uint mode, uint synchroTrigger, uint option1 = 0, uint option2 = 0) =>
        MFIncCounterInitAndEnableCompareLogicAsync(moduleIndex, value, mode, synchroTrigger, option1, option2).GetAwaiter().GetResult();

    public Task MFIncCounterDisableAndReleaseCompareLogicAsync(byte moduleIndex, CancellationToken ct = default) => _mx.MFIncCounterDisableAndReleaseCompareLogicAsync(moduleIndex, ct);
    public void MFIncCounterDisableAndReleaseCompareLogic(byte moduleIndex) => MFIncCounterDisableAndReleaseCompareLogicAsync(moduleIndex).GetAwaiter().GetResult();

    /// <summary>
    /// The edgeSelection and count arguments pass through unchanged. The matching release call is
    /// MFIncCounterReleaseHardwareTrigger, which takes only the module index and one option.
    /// </summary>
    public Task MFIncCounterInitHardwareTriggerAsync(byte moduleIndex, uint edgeSelection, uint count, uint option1 = 0, uint option2 = 0, CancellationToken ct = default) => _mx.MFIncCounterInitHardwareTriggerAsync(moduleIndex, edgeSelection, count, option1, option2, ct);
    public void MFIncCounterInitHardwareTrigger(byte moduleIndex, uint edgeSelection, uint count, uint option1 = 0, uint option2 = 0) =>
        MFIncCounterInitHardwareTriggerAsync(moduleIndex, edgeSelection, count, option1, option2).GetAwaiter().GetResult();

    public Task MFIncCounterReleaseHardwareTriggerAsync(byte moduleIndex, uint option1 = 0, CancellationToken ct = default) => _mx.MFIncCounterReleaseHardwareTriggerAsync(moduleIndex, option1, ct);
    public void MFIncCounterReleaseHardwareTrigger(byte moduleIndex, uint option1 = 0) => MFIncCounterReleaseHardwareTriggerAsync(moduleIndex, option1).GetAwaiter().GetResult();

    public Task MFIncCounterInitIndexAsync(byte moduleIndex, uint edgeSelection, uint option1 = 0, uint option2 = 0, CancellationToken ct = default) => _mx.MFIncCounterInitIndexAsync(moduleIndex, edgeSelection, option1, option2, ct);
    public void MFIncCounterInitIndex(byte moduleIndex, uint edgeSelection, uint option1 = 0, uint option2 = 0) => MFIncCounterInitIndexAsync(moduleIndex, edgeSelection, option1, option2).GetAwaiter().GetResult();

    public Task MFIncCounterReleaseIndexAsync(byte moduleIndex, uint option1 = 0, CancellationToken ct = default) => _mx.MFIncCounterReleaseIndexAsync(moduleIndex, option1, ct);
    public void MFIncCounterReleaseIndex(byte moduleIndex, uint option1 = 0) => MFIncCounterReleaseIndexAsync(moduleIndex, option1).GetAwaiter().GetResult();

    /// <summary>
    /// The latch source is converted from the enum as described above. The condition and autoMode
    /// arguments are sent as raw uint values.
    /// </summary>
    public Task MFIncCounterInitAndEnableLatchAsync(byte moduleIndex, IncCounterLatchSource latchSource, uint condition, uint autoMode, uint option1 = 0, uint option2 = 0, CancellationToken ct = default) => _mx.MFIncCounterInitAndEnableLatchAsync(moduleIndex, (ulong)(int)latchSource, condition, autoMode, option1, option2, ct);
    public void MFIncCounterInitAndEnableLatch(byte moduleIndex, IncCounterLatchSource latchSource, uint condition, uint autoMode, uint option1 = 0, uint option2 = 0) =>
        MFIncCounterInitAndEnableLatchAsync(moduleIndex, latchSource, condition, autoMode, option1, option2).GetAwaiter().GetResult();

    /// <summary>
    /// The same IncCounterLatchSource value is needed here to name which latch to disable. It is
    /// converted identically to the Init call.
    /// </summary>
    public Task MFIncCounterDisableAndReleaseLatchAsync(byte moduleIndex, IncCounterLatchSource latchSource, uint option1 = 0, CancellationToken ct = default) => _mx.MFIncCounterDisableAndReleaseLatchAsync(moduleIndex, (ulong)(int)latchSource, option1, ct);
    public void MFIncCounterDisableAndReleaseLatch(byte moduleIndex, IncCounterLatchSource latchSource, uint option1 = 0) =>
        MFIncCounterDisableAndReleaseLatchAsync(moduleIndex, latchSource, option1).GetAwaiter().GetResult();

    /// <summary>
    /// The clear source reuses the IncCounterLatchSource enum, so the same set of values selects
    /// what triggers a clear.
    /// </summary>
    public Task MFIncCounterInitAndEnableClearAsync(byte moduleIndex, IncCounterLatchSource clearSource, uint condition, uint autoMode, uint option1 = 0, uint option2 = 0, CancellationToken ct = default) => _mx.MFIncCounterInitAndEnableClearAsync(moduleIndex, (ulong)(int)clearSource, condition, autoMode, option1, option2, ct);
    public void MFIncCounterInitAndEnableClear(byte moduleIndex, IncCounterLatchSource clearSource, uint condition, uint autoMode, uint option1 = 0, uint option2 = 0) =>
        MFIncCounterInitAndEnableClearAsync(moduleIndex, clearSource, condition, autoMode, option1, option2).GetAwaiter().GetResult();

    public Task MFIncCounterDisableAndReleaseClearAsync(byte moduleIndex, IncCounterLatchSource clearSource, uint option1 = 0, CancellationToken ct = default) => _mx.MFIncCounterDisableAndReleaseClearAsync(moduleIndex, (ulong)(int)clearSource, option1, ct);
    public void MFIncCounterDisableAndReleaseClear(byte moduleIndex, IncCounterLatchSource clearSource, uint option1 = 0) =>
        MFIncCounterDisableAndReleaseClearAsync(moduleIndex, clearSource, option1).GetAwaiter().GetResult();

    /// <summary>
    /// Here the latch register is a plain uint rather than an enum. The two hardware trigger
    /// arguments are forwarded in this order.
    /// </summary>
    public Task MFIncCounterInitAndEnableLatchRegisterAsync(byte moduleIndex, uint latchRegister, uint hardwareTriggerEdgeSelection, uint hardwareTriggerCount, uint option1 = 0, CancellationToken ct = default) => _mx.MFIncCounterInitAndEnableLatchRegisterAsync(moduleIndex, latchRegister, hardwareTriggerEdgeSelection, hardwareTriggerCount, option1, ct);
    public void MFIncCounterInitAndEnableLatchRegister(byte moduleIndex, uint latchRegister, uint hardwareTriggerEdgeSelection, uint hardwareTriggerCount, uint option1 = 0) =>
        MFIncCounterInitAndEnableLatchRegisterAsync(moduleIndex, latchRegister, hardwareTriggerEdgeSelection, hardwareTriggerCount, option1).GetAwaiter().GetResult();

    public Task MFIncCounterDisableAndReleaseLatchRegisterAsync(byte moduleIndex, uint latchRegister, uint option1 = 0, CancellationToken ct = default) => _mx.MFIncCounterDisableAndReleaseLatchRegisterAsync(moduleIndex, latchRegister, option1, ct);
    public void MFIncCounterDisableAndReleaseLatchRegister(byte moduleIndex, uint latchRegister, uint option1 = 0) =>
        MFIncCounterDisableAndReleaseLatchRegisterAsync(moduleIndex, latchRegister, option1).GetAwaiter().GetResult();

    /// <summary>
    /// The timingInterval is sent unchanged. Its unit is left to the device, since no TimebaseUnits
    /// value accompanies it here.
    /// </summary>
    public Task MFIncCounterInitAndEnableFrequencyMeasurementAsync(byte moduleIndex, uint timingInterval, uint option1 = 0, uint option2 = 0, CancellationToken ct = default) => _mx.MFIncCounterInitAndEnableFrequencyMeasurementAsync(moduleIndex, timingInterval, option1, option2, ct);
    public void MFIncCounterInitAndEnableFrequencyMeasurement(byte moduleIndex, uint timingInterval, uint option1 = 0, uint option2 = 0) =>
        MFIncCounterInitAndEnableFrequencyMeasurementAsync(moduleIndex, timingInterval, option1, option2).GetAwaiter().GetResult();

    public Task MFIncCounterDisableAndReleaseFrequencyMeasurementAsync(byte moduleIndex, CancellationToken ct = default) => _mx.MFIncCounterDisableAndReleaseFrequencyMeasurementAsync(moduleIndex, ct);
    public void MFIncCounterDisableAndReleaseFrequencyMeasurement(byte moduleIndex) => MFIncCounterDisableAndReleaseFrequencyMeasurementAsync(moduleIndex).GetAwaiter().GetResult();

    /// <summary>
    /// Only indexOperation is converted from an enum. The referenceAction and autoMode arguments
    /// are sent as raw uint values.
    /// </summary>
    public Task MFIncCounterInitAndEnableIndexAsync(byte moduleIndex, uint referenceAction, IncCounterIndexOperation indexOperation, uint autoMode, uint option1 = 0, CancellationToken ct = default) => _mx.MFIncCounterInitAndEnableIndexAsync(moduleIndex, referenceAction, (ulong)(int)indexOperation, autoMode, option1, ct);
    public void MFIncCounterInitAndEnableIndex(byte moduleIndex, uint referenceAction, IncCounterIndexOperation indexOperation, uint autoMode, uint option1 = 0) =>
        MFIncCounterInitAndEnableIndexAsync(moduleIndex, referenceAction, indexOperation, autoMode, option1).GetAwaiter().GetResult();

    public Task MFIncCounterDisableAndReleaseIndexAsync(byte moduleIndex, CancellationToken ct = default) => _mx.MFIncCounterDisableAndReleaseIndexAsync(moduleIndex, ct);
    public void MFIncCounterDisableAndReleaseIndex(byte moduleIndex) => MFIncCounterDisableAndReleaseIndexAsync(moduleIndex).GetAwaiter().GetResult();

    /// <summary>
    /// This MFCommon call goes to the 17xx client directly, without the RequireMultiFunction check
    /// that Identity applies to its MFCommon members.
    /// </summary>
    public Task<uint> MFCommonGetSubModuleFunctionalityAsync(byte moduleIndex, CancellationToken ct = default) => _mx.MFCommonGetSubModuleFunctionalityAsync(moduleIndex, ct);
    public uint MFCommonGetSubModuleFunctionality(byte moduleIndex) => MFCommonGetSubModuleFunctionalityAsync(moduleIndex).GetAwaiter().GetResult();

    /// <summary>
    /// The FIFO level, time base and reload value are forwarded unchecked, and the two options
    /// default to 0.
    /// </summary>
    public Task MFCommonSetFIFO0LevelAsync(byte moduleIndex, uint fifoLevel, uint timeOutTimeBase, uint reloadValue, uint option1 = 0, uint option2 = 0, CancellationToken ct = default) => _mx.MFCommonSetFIFO0LevelAsync(moduleIndex, fifoLevel, timeOutTimeBase, reloadValue, option1, option2, ct);
    public void MFCommonSetFIFO0Level(byte moduleIndex, uint fifoLevel, uint timeOutTimeBase, uint reloadValue, uint option1 = 0, uint option2 = 0) =>
        MFCommonSetFIFO0LevelAsync(moduleIndex, fifoLevel, timeOutTimeBase, reloadValue, option1, option2).GetAwaiter().GetResult();
}

/// <summary>Decoded I/O watchdog status.</summary>
public readonly record struct IoWatchdogState(uint Status, uint Value, uint Info)
{
    /// <summary>
    /// Each flag tests a single bit, and any bits above bit 1 are ignored. For example, Status 3
    /// (0b11) makes both flags true. Status 2 makes IsRunning false and HasRunDown true. Status 4
    /// makes both false.
    /// </summary>
    public bool IsRunning => (Status & 0b01) != 0;   // RUNNING is bit 0
    public bool HasRunDown => (Status & 0b10) != 0;  // RUNDOWN is bit 1
}

/// <summary>
/// This class depends only on IIoWatchdogTransport, so any implementation passed to the internal
/// constructor carries the calls.
/// </summary>
public sealed class IoWatchdog
{
    private readonly IIoWatchdogTransport _mx;
    internal IoWatchdog(IIoWatchdogTransport mx) { _mx = mx; }

    /// <summary>
    /// The time base goes through the int-then-ulong conversion. Because timeValue is a ushort, its
    /// type limits it to 0 to 65535 before anything is sent.
    /// </summary>
    public Task IOWatchdogInitAndStartAsync(TimebaseUnits timeBase, ushort timeValue, uint option1 = 0, uint option2 = 0, CancellationToken ct = default) =>
        _mx.IOWatchdogInitAndStartAsync((ulong)(int)timeBase, timeValue, option1, option2, ct);
    public void IOWatchdogInitAndStart(TimebaseUnits timeBase, ushort timeValue, uint option1 = 0, uint option2 = 0) =>
        IOWatchdogInitAndStartAsync(timeBase, timeValue, option1, option2).GetAwaiter().GetResult();

    /// <summary>
    /// The stop call takes just one option, defaulting to 0. It is the release counterpart of
    /// IOWatchdogInitAndStart.
    /// </summary>
    public Task IOWatchdogStopAndReleaseAsync(uint option = 0, CancellationToken ct = default) => _mx.IOWatchdogStopAndReleaseAsync(option, ct);
    public void IOWatchdogStopAndRelease(uint option = 0) => IOWatchdogStopAndReleaseAsync(option).GetAwaiter().GetResult();

    /// <summary>
    /// Unlike the other forwarders, this method is async and awaits the transport. Any exception
    /// from the transport call is therefore delivered through the returned task.
    /// ConfigureAwait(false) means the continuation does not resume on the caller's captured
    /// context.
    /// </summary>
    public async Task<IoWatchdogState> IOWatchdogGetStatusAndValueAsync(uint option = 0, CancellationToken ct = default)
    {
        var s = await _mx.IOWatchdogGetStatusAndValueAsync(option, ct).ConfigureAwait(false);
        // The three fields are copied into a record struct, so callers receive value equality and
        // bit decoding instead of the transport's own type. Value and Info are passed through
        // undecoded.
        return new IoWatchdogState(s.Status, s.Value, s.Info);
    }
    public IoWatchdogState IOWatchdogGetStatusAndValue(uint option = 0) =>
        IOWatchdogGetStatusAndValueAsync(option).GetAwaiter().GetResult();
}

/// <summary>
/// Hostname and Ethernet link queries are forwarded to the common client, shared in the same way as
/// with Identity.
/// </summary>
public sealed class Network
{
    private readonly CallaLor.MsxE.Soap.MsxeCommonSoapClient _common;
    internal Network(CallaLor.MsxE.Soap.MsxeCommonSoapClient common) { _common = common; }

    public Task<string> GetHostnameAsync(CancellationToken ct = default) => _common.GetHostnameAsync(ct);
    public string GetHostname() => GetHostnameAsync().GetAwaiter().GetResult();

    /// <summary>
    /// The hostname is passed on without validation. Checking its format or length is left to the
    /// client and the device.
    /// </summary>
    public Task SetHostnameAsync(string hostname, CancellationToken ct = default) => _common.SetHostnameAsync(hostname, ct);
    public void SetHostname(string hostname) => SetHostnameAsync(hostname).GetAwaiter().GetResult();

    /// <summary>
    /// The SOAP-generated EthernetLinksState is returned as is, without conversion to a local type.
    /// </summary>
    public Task<Soap.EthernetLinksState> GetEthernetLinksStatesAsync(CancellationToken ct = default) => _common.GetEthernetLinksStatesAsync(ct);
    public Soap.EthernetLinksState GetEthernetLinksStates() => GetEthernetLinksStatesAsync().GetAwaiter().GetResult();
}
