// Stand-in for an MSX-E module (not the device): the state behind the MSXE17xx port of an MSX-E1701: digital I/O, I/O watchdog, counters, PWM and the counter stream.
// Each public method answers the operation of its name.
using CallaLor.MsxE.Soap.Generated;
using static MsxeDevice.CommonPort;

namespace MsxeDevice;

internal sealed class Port17xx : IFrameSource
{
    private const int Channels = 16, ChannelsPerPort = 8, Ports = Channels / ChannelsPerPort, Counters = 4, Pwms = 2;

    /// <summary>Counter functions armed by an Init… call that only configures; the others (InitAndEnable…) feed the stream.</summary>
    private static readonly string[] ConfigureOnly = ["HardwareTrigger", "IndexInput"];

    private readonly StandIn _module;

    // Digital I/O: each output is wired back to its input; a port not configured is an output port.
    private ushort _outputs;
    private readonly ulong?[] _portDirection = new ulong?[Ports];

    private readonly IoWatchdog _watchdog;

    // Counters: a counter counts 1 per millisecond of the module clock while initialised.
    private readonly Counter[] _counters = Enumerable.Range(0, Counters).Select(_ => new Counter()).ToArray();

    private readonly Pwm?[] _pwms = new Pwm?[Pwms];

    /// <summary>Input filters A–D and reference voltage flag per sub-module, as set.</summary>
    private readonly ulong[][] _inputsFilter = new ulong[Counters][];
    private readonly ulong[] _referenceVoltage = new ulong[Counters];

    internal Port17xx(StandIn module) => (_module, _watchdog) = (module, new IoWatchdog(module));

    /// <summary>Trigger gate configuration set by MFCommonEnableDisableTriggerGate.</summary>
    internal ulong TriggerGate { get; private set; }

    private sealed class Counter
    {
        internal ulong? Mode;
        internal uint Base;
        internal TimeSpan Since;
        internal readonly Dictionary<string, ulong[]> Functions = new();
        internal (ulong Level, ulong TimeBase, ulong Reload)? Fifo;
    }

    private sealed record Pwm(ulong Module, ulong TimeBase, ulong Low, ulong High, bool Enabled, ulong StartLevel, ulong ExternGate,
        ulong StopMode, ulong StopLevel, ulong SynchroOut, ulong DataFrame, TimeSpan Since);

    private static DefaultResponse2 Status(int code = Ok) => new() { iReturnValue = code };

    // ---- Digital I/O ----

    public DigitalIOGetNumberResponse DigitalIOGetNumber(DigitalIOGetNumberRequest r) => new(Status(), Channels);

    public DigitalIOInitPortConfigurationResponse DigitalIOInitPortConfiguration(DigitalIOInitPortConfigurationRequest r)
    {
        if (r.ulPort >= Ports || r.ulPortConfiguration > 1) return new(BadArgument, 0);
        if (_portDirection[r.ulPort] is not null) return new(Busy, 0);
        _portDirection[r.ulPort] = r.ulPortConfiguration;
        return new(Ok, 0);
    }

    public DigitalIOReleasePortConfigurationResponse DigitalIOReleasePortConfiguration(DigitalIOReleasePortConfigurationRequest r)
    {
        if (r.ulPort >= Ports) return new(BadArgument, 0);
        if (_portDirection[r.ulPort] is null) return new(NotRunning, 0);
        _portDirection[r.ulPort] = null;
        return new(Ok, 0);
    }

    public DigitalIOReadChannelValueResponse DigitalIOReadChannelValue(DigitalIOReadChannelValueRequest r)
        => r.ulChannel < Channels ? new(Status(), (ulong)(_outputs >> (int)r.ulChannel) & 1) : new(Status(BadArgument), 0);

    public DigitalIOReadAllChannelsValueResponse DigitalIOReadAllChannelsValue(DigitalIOReadAllChannelsValueRequest r) => new(Status(), _outputs);

    public DigitalIOWriteChannelValueResponse DigitalIOWriteChannelValue(DigitalIOWriteChannelValueRequest r)
    {
        if (r.ulChannel >= Channels || r.ulChannelValue > 1) return new(BadArgument, 0);
        var bit = (ushort)(1 << (int)r.ulChannel);
        _outputs = (ushort)(r.ulChannelValue != 0 ? _outputs | bit : _outputs & ~bit);
        return new(Ok, 0);
    }

    public DigitalIOWriteAllChannelsValueResponse DigitalIOWriteAllChannelsValue(DigitalIOWriteAllChannelsValueRequest r)
    {
        if (r.ulChannelValue > ushort.MaxValue) return new(BadArgument, 0);
        _outputs = (ushort)r.ulChannelValue;
        return new(Ok, 0);
    }

    /// <summary>Channels of the ports configured as input (0).</summary>
    private ushort InputPortChannels() => (ushort)Enumerable.Range(0, Ports)
        .Where(p => _portDirection[p] == 0).Sum(p => 0xFF << (p * ChannelsPerPort));

    /// <summary>An output driven high on a port configured as input is in short circuit.</summary>
    public DigitalIOTestShortCircuitResponse DigitalIOTestShortCircuit(DigitalIOTestShortCircuitRequest r)
        => new(Status(), (ulong)(_outputs & InputPortChannels()));

    /// <summary>Switches the outputs in short circuit off, so the protection is armed again.</summary>
    public DigitalIORearmShortCircuitResponse DigitalIORearmShortCircuit(DigitalIORearmShortCircuitRequest r)
    {
        _outputs &= (ushort)~InputPortChannels();
        return new(Ok, 0);
    }

    // ---- I/O watchdog ----

    public IOWatchdogInitAndStartResponse IOWatchdogInitAndStart(IOWatchdogInitAndStartRequest r) => new(_watchdog.Start(r.ulTimeBase, r.ulTimeValue), 0);

    public IOWatchdogStopAndReleaseResponse IOWatchdogStopAndRelease(IOWatchdogStopAndReleaseRequest r) => new(_watchdog.Stop(), 0);

    public IOWatchdogGetStatusAndValueResponse IOWatchdogGetStatusAndValue(IOWatchdogGetStatusAndValueRequest r)
    {
        var (status, value) = _watchdog.Read();
        return new(Status(), status, value, 0);
    }

    // ---- Multi-function common ----

    /// <summary>Bit 0: the sub-module's counter is initialised; bit 1: a PWM runs on it.</summary>
    public MFCommonGetSubModuleFunctionalityResponse MFCommonGetSubModuleFunctionality(MFCommonGetSubModuleFunctionalityRequest r)
    {
        if (r.ulMFModuleIndex >= Counters) return new(Status(BadArgument), 0);
        var counter = _counters[r.ulMFModuleIndex].Mode is not null ? 1UL : 0;
        var pwm = _pwms.Any(p => p?.Module == r.ulMFModuleIndex) ? 2UL : 0;
        return new(Status(), counter | pwm);
    }

    public MFCommonSetInputsFilterResponse MFCommonSetInputsFilter(MFCommonSetInputsFilterRequest r)
    {
        if (r.ulMFModuleIndex >= Counters) return new(BadArgument, 0);
        _inputsFilter[r.ulMFModuleIndex] = [r.ulInputAFilterValue, r.ulInputBFilterValue, r.ulInputCFilterValue, r.ulInputDFilterValue];
        return new(Ok, 0);
    }

    public MFCommonReferenceVoltageActivationResponse MFCommonReferenceVoltageActivation(MFCommonReferenceVoltageActivationRequest r)
    {
        if (r.ulMFModuleIndex >= Counters || r.ulActivationFlag > 1) return new(BadArgument, 0);
        _referenceVoltage[r.ulMFModuleIndex] = r.ulActivationFlag;
        return new(Ok, 0);
    }

    public MFCommonEnableDisableTriggerGateResponse MFCommonEnableDisableTriggerGate(MFCommonEnableDisableTriggerGateRequest r)
    {
        TriggerGate = r.ulTriggerConfiguration;
        return new(Ok, 0);
    }

    /// <summary>The counter's FIFO: level and timer (time base 0 µs, 1 ms, 2 s; reload value) that pace its stream.</summary>
    public MFCommonSetFIFO0LevelResponse MFCommonSetFIFO0Level(MFCommonSetFIFO0LevelRequest r)
    {
        if (r.ulMFModuleIndex >= Counters || r.ulFIFOLevel == 0 || r.ulTimeOutTimeBase > 2) return new(BadArgument, 0);
        _counters[r.ulMFModuleIndex].Fifo = (r.ulFIFOLevel, r.ulTimeOutTimeBase, r.ulReloadValue);
        return new(Ok, 0);
    }

    // ---- Incremental counters ----

    public MFIncCounterGetNumberResponse MFIncCounterGetNumber(MFIncCounterGetNumberRequest r) => new(Status(), Counters);

    public MFIncCounterInitResponse MFIncCounterInit(MFIncCounterInitRequest r)
    {
        if (r.ulMFModuleIndex >= Counters) return new(BadArgument, 0);
        var c = _counters[r.ulMFModuleIndex];
        if (c.Mode is not null) return new(Busy, 0);
        (c.Mode, c.Base, c.Since) = (r.ulCounterMode, 0, _module.Clock.Elapsed);
        return new(Ok, 0);
    }

    public MFIncCounterReleaseResponse MFIncCounterRelease(MFIncCounterReleaseRequest r)
    {
        var code = Running(r.ulMFModuleIndex, out var c);
        if (code == Ok) c!.Mode = null;
        return new(code, 0);
    }

    /// <summary>Ok with the counter when it is initialised; BadArgument beyond the counters, else NotRunning.</summary>
    private int Running(ulong index, out Counter? counter)
    {
        counter = index < Counters ? _counters[index] : null;
        return counter is null ? BadArgument : counter.Mode is null ? NotRunning : Ok;
    }

    /// <summary>The value counted up from the last write or clear; held while the counter is not initialised.</summary>
    private uint Value(Counter c) => c.Mode is null ? c.Base : c.Base + (uint)(_module.Clock.Elapsed - c.Since).TotalMilliseconds;

    private void Set(Counter c, uint value) => (c.Base, c.Since) = (value, _module.Clock.Elapsed);

    /// <summary>The value and the module clock's seconds (high) and microseconds (low).</summary>
    public MFIncCounterRead32BitValueResponse MFIncCounterRead32BitValue(MFIncCounterRead32BitValueRequest r)
    {
        var code = Running(r.ulMFModuleIndex, out var c);
        if (code != Ok) return new(Status(code), 0, 0, 0);
        var (seconds, microseconds) = _module.Timestamp();
        return new(Status(), Value(c!), microseconds, seconds);
    }

    public MFIncCounterWrite32BitValueResponse MFIncCounterWrite32BitValue(MFIncCounterWrite32BitValueRequest r)
    {
        var code = Running(r.ulMFModuleIndex, out var c);
        if (code == Ok && r.ulCounterValue > uint.MaxValue) code = BadArgument;
        if (code == Ok) Set(c!, (uint)r.ulCounterValue);
        return new(code, 0);
    }

    public MFIncCounterClearResponse MFIncCounterClear(MFIncCounterClearRequest r)
    {
        var code = Running(r.ulMFModuleIndex, out var c);
        if (code == Ok) Set(c!, 0);
        return new(code, 0);
    }

    /// <summary>Arms a counter function: BadArgument beyond the counters, Busy when it is armed already.</summary>
    private int Arm(ulong index, string function, params ulong[] settings)
    {
        if (index >= Counters) return BadArgument;
        return _counters[index].Functions.TryAdd(function, settings) ? Ok : Busy;
    }

    /// <summary>Releases a counter function: BadArgument beyond the counters, NotRunning when it is not armed.</summary>
    private int Disarm(ulong index, string function)
    {
        if (index >= Counters) return BadArgument;
        return _counters[index].Functions.Remove(function) ? Ok : NotRunning;
    }

    public MFIncCounterInitAndEnableCompareLogicResponse MFIncCounterInitAndEnableCompareLogic(MFIncCounterInitAndEnableCompareLogicRequest r)
        => new(Arm(r.ulMFModuleIndex, "CompareLogic", r.ulValue, r.ulMode, r.ulSynchroTrigger), 0);

    public MFIncCounterDisableAndReleaseCompareLogicResponse MFIncCounterDisableAndReleaseCompareLogic(MFIncCounterDisableAndReleaseCompareLogicRequest r)
        => new(Disarm(r.ulMFModuleIndex, "CompareLogic"), 0);

    public MFIncCounterInitHardwareTriggerResponse MFIncCounterInitHardwareTrigger(MFIncCounterInitHardwareTriggerRequest r)
        => new(Arm(r.ulMFModuleIndex, "HardwareTrigger", r.ulEdgeSelection, r.ulCount), 0);

    public MFIncCounterReleaseHardwareTriggerResponse MFIncCounterReleaseHardwareTrigger(MFIncCounterReleaseHardwareTriggerRequest r)
        => new(Disarm(r.ulMFModuleIndex, "HardwareTrigger"), 0);

    public MFIncCounterInitIndexResponse MFIncCounterInitIndex(MFIncCounterInitIndexRequest r)
        => new(Arm(r.ulMFModuleIndex, "IndexInput", r.ulEdgeSelection), 0);

    public MFIncCounterReleaseIndexResponse MFIncCounterReleaseIndex(MFIncCounterReleaseIndexRequest r)
        => new(Disarm(r.ulMFModuleIndex, "IndexInput"), 0);

    public MFIncCounterInitAndEnableLatchResponse MFIncCounterInitAndEnableLatch(MFIncCounterInitAndEnableLatchRequest r)
        => new(Arm(r.ulMFModuleIndex, $"Latch{r.ulLatchSource}", r.ulCondition, r.ulAutoMode), 0);

    public MFIncCounterDisableAndReleaseLatchResponse MFIncCounterDisableAndReleaseLatch(MFIncCounterDisableAndReleaseLatchRequest r)
        => new(Disarm(r.ulMFModuleIndex, $"Latch{r.ulLatchSource}"), 0);

    public MFIncCounterInitAndEnableClearResponse MFIncCounterInitAndEnableClear(MFIncCounterInitAndEnableClearRequest r)
        => new(Arm(r.ulMFModuleIndex, $"Clear{r.ulClearSource}", r.ulCondition, r.ulAutoMode), 0);

    public MFIncCounterDisableAndReleaseClearResponse MFIncCounterDisableAndReleaseClear(MFIncCounterDisableAndReleaseClearRequest r)
        => new(Disarm(r.ulMFModuleIndex, $"Clear{r.ulClearSource}"), 0);

    public MFIncCounterInitAndEnableLatchRegisterResponse MFIncCounterInitAndEnableLatchRegister(MFIncCounterInitAndEnableLatchRegisterRequest r)
        => new(Arm(r.ulMFModuleIndex, $"LatchRegister{r.ulLatchRegister}", r.ulHardwareTriggerEdgeSelection, r.ulHardwareTriggerCount), 0);

    public MFIncCounterDisableAndReleaseLatchRegisterResponse MFIncCounterDisableAndReleaseLatchRegister(MFIncCounterDisableAndReleaseLatchRegisterRequest r)
        => new(Disarm(r.ulMFModuleIndex, $"LatchRegister{r.ulLatchRegister}"), 0);

    public MFIncCounterInitAndEnableFrequencyMeasurementResponse MFIncCounterInitAndEnableFrequencyMeasurement(MFIncCounterInitAndEnableFrequencyMeasurementRequest r)
        => new(Arm(r.ulMFModuleIndex, "FrequencyMeasurement", r.ulTimingInterval), 0);

    public MFIncCounterDisableAndReleaseFrequencyMeasurementResponse MFIncCounterDisableAndReleaseFrequencyMeasurement(MFIncCounterDisableAndReleaseFrequencyMeasurementRequest r)
        => new(Disarm(r.ulMFModuleIndex, "FrequencyMeasurement"), 0);

    public MFIncCounterInitAndEnableIndexResponse MFIncCounterInitAndEnableIndex(MFIncCounterInitAndEnableIndexRequest r)
        => new(Arm(r.ulMFModuleIndex, "Index", r.ulReferenceAction, r.ulIndexOperation, r.ulAutoMode), 0);

    public MFIncCounterDisableAndReleaseIndexResponse MFIncCounterDisableAndReleaseIndex(MFIncCounterDisableAndReleaseIndexRequest r)
        => new(Disarm(r.ulMFModuleIndex, "Index"), 0);

    // ---- Counter stream ----

    /// <summary>The first counter with a FIFO set and a function armed that feeds it.</summary>
    private Counter? Streaming()
        => _counters.FirstOrDefault(c => c.Fifo is not null && c.Functions.Keys.Any(f => !ConfigureOnly.Contains(f)));

    /// <summary>One datagram: [u32 seconds][u32 microseconds][u32 counter value].</summary>
    public byte[]? NextFrame()
    {
        if (Streaming() is not { } c) return null;
        var (seconds, microseconds) = _module.Timestamp();
        return [.. BitConverter.GetBytes(seconds), .. BitConverter.GetBytes(microseconds), .. BitConverter.GetBytes(Value(c))];
    }

    /// <summary>The FIFO timer of the streaming counter.</summary>
    public TimeSpan Pace => Streaming()?.Fifo is { } f ? IoWatchdog.Duration(f.TimeBase, f.Reload) : TimeSpan.Zero;

    // ---- PWM ----

    public MFPWMGetNumberResponse MFPWMGetNumber(MFPWMGetNumberRequest r) => new(Status(), Pwms);

    public MFPWMInitAndEnableResponse MFPWMInitAndEnable(MFPWMInitAndEnableRequest r)
    {
        if (r.ulMFModuleIndex >= Counters || r.ulPWM >= Pwms || r.ulTimeBase > 2) return new(BadArgument, 0);
        if (_pwms[r.ulPWM] is not null) return new(Busy, 0);
        _pwms[r.ulPWM] = new Pwm(r.ulMFModuleIndex, r.ulTimeBase, r.ulLowTime, r.ulHighTime, true, r.ulStartLevel, r.ulExternGate,
            r.ulStopMode, r.ulStopLevel, r.ulSynchroOut, r.ulDataFrame, _module.Clock.Elapsed);
        return new(Ok, 0);
    }

    /// <summary>Ok with the PWM when it is initialised on that sub-module; BadArgument beyond the PWMs or sub-modules, else NotRunning.</summary>
    private int Initialised(ulong module, ulong index, out Pwm? pwm)
    {
        pwm = module < Counters && index < Pwms && _pwms[index]?.Module == module ? _pwms[index] : null;
        return module >= Counters || index >= Pwms ? BadArgument : pwm is null ? NotRunning : Ok;
    }

    public MFPWMSetNewTimingResponse MFPWMSetNewTiming(MFPWMSetNewTimingRequest r)
    {
        var code = Initialised(r.ulMFModuleIndex, r.ulPWM, out var p);
        if (code == Ok && r.ulTimeBase > 2) code = BadArgument;
        if (code == Ok) _pwms[r.ulPWM] = p! with { TimeBase = r.ulTimeBase, Low = r.ulLowTime, High = r.ulHighTime };
        return new(code, 0);
    }

    public MFPWMDisableResponse MFPWMDisable(MFPWMDisableRequest r)
    {
        var code = Initialised(r.ulMFModuleIndex, r.ulPWM, out var p);
        if (code == Ok && !p!.Enabled) code = NotRunning;
        if (code == Ok) _pwms[r.ulPWM] = p! with { Enabled = false };
        return new(code, 0);
    }

    public MFPWMDisableAndReleaseResponse MFPWMDisableAndRelease(MFPWMDisableAndReleaseRequest r)
    {
        var code = Initialised(r.ulMFModuleIndex, r.ulPWM, out _);
        if (code == Ok) _pwms[r.ulPWM] = null;
        return new(code, 0);
    }

    public MFPWMGetConfigurationResponse MFPWMGetConfiguration(MFPWMGetConfigurationRequest r)
    {
        var code = Initialised(r.ulMFModuleIndex, r.ulPWM, out var p);
        if (code == BadArgument) return new() { sResponse = Status(code) };
        if (p is null) return new() { sResponse = Status() };
        return new(Status(), 1, p.TimeBase, p.Low, p.High, p.Enabled ? 1UL : 0, p.StartLevel, p.ExternGate,
            p.StopMode, p.StopLevel, p.SynchroOut, p.DataFrame, 0, 0);
    }

    /// <summary>
    /// While enabled the output starts at the start level for the high (start level 1) or low time, then
    /// toggles; the counter is the periods completed. Disabled, the output is the stop level.
    /// </summary>
    public MFPWMGetStateResponse MFPWMGetState(MFPWMGetStateRequest r)
    {
        var code = Initialised(r.ulMFModuleIndex, r.ulPWM, out var p);
        if (code == BadArgument) return new() { sResponse = Status(code) };
        if (p is null) return new() { sResponse = Status() };
        if (!p.Enabled) return new(Status(), 1, 0, 0, p.StopLevel, 0, 0, 0, 0, 0);
        var first = p.StartLevel != 0 ? p.High : p.Low;
        var period = IoWatchdog.Duration(p.TimeBase, p.Low + p.High).Ticks;
        var elapsed = (_module.Clock.Elapsed - p.Since).Ticks;
        var inFirst = period == 0 || elapsed % period < IoWatchdog.Duration(p.TimeBase, first).Ticks;
        var output = inFirst == (p.StartLevel != 0) ? 1UL : 0;
        return new(Status(), 1, 1, 1, output, 0, 0, period == 0 ? 0 : (ulong)(elapsed / period), 0, 0);
    }
}
