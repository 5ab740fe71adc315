// Stand-in for an MSX-E module (not the device): the state behind the MSXE1516 port of an MSX-E1516: digital I/O, port configuration, watchdog, events and their stream, synchro latch.
// Each public method answers the operation of its name.
using CallaLor.MsxE.Soap.Generated;

namespace MsxeDevice;

/// <summary>
/// 16 channels in 2 ports of 8 (channel c in port c / 8). The external inputs are a binary count
/// of the module clock in 10 ms steps (channel 0 toggles every step). A port configured as output
/// reads back what was written to it; an output driven high while its input line is low is an
/// overload, latched until rearmed. Events are computed from the same count, step by step.
/// </summary>
internal sealed class Port1516 : IEventSource
{
    private const int Channels = 16, Ports = 2, ChannelsPerPort = 8, StepMs = 10, EventCacheSize = 1024;

    private readonly StandIn _module;
    private ulong _initialisedPorts, _outputPorts; // bit = port
    private uint _outputs, _overloads;             // bit = channel
    private ulong _filterTime;
    private readonly IoWatchdog _watchdog;
    private (ulong DataFormat, ulong Option1, ulong Option2, ulong Option3)? _latch;
    private EventState? _events;

    private sealed class EventState
    {
        internal bool Inverted, Timestamps;
        internal byte[] Codes = [];
        internal long LastStep;
        internal readonly List<byte[]> Cache = [];
    }

    internal Port1516(StandIn module) => (_module, _watchdog) = (module, new IoWatchdog(module));

    private static DefaultResponse2 Status2(int code = CommonPort.Ok) => new() { iReturnValue = code };
    private static DefaultResponse3 Status3(int code = CommonPort.Ok) => new() { iReturnValue = code };

    private long Step => _module.Clock.ElapsedMilliseconds / StepMs;

    /// <summary>The external input lines at a pattern step: a 16-bit binary count.</summary>
    private static uint InputsAt(long step) => (uint)step & 0xFFFF;

    /// <summary>Channel bits of the ports configured as output.</summary>
    private uint OutputChannels()
    {
        uint channels = 0;
        for (var port = 0; port < Ports; port++)
            if ((_outputPorts & (1UL << port)) != 0) channels |= 0xFFu << (port * ChannelsPerPort);
        return channels;
    }

    private uint ReadAll()
    {
        var outputs = OutputChannels();
        return (InputsAt(Step) & ~outputs) | (_outputs & outputs);
    }

    /// <summary>Latches the output channels driven high against a low input line.</summary>
    private void LatchOverloads() => _overloads |= _outputs & OutputChannels() & ~InputsAt(Step);

    public DigitalIOGetNumberResponse DigitalIOGetNumber(DigitalIOGetNumberRequest1 r) => new(Status2(), Channels);

    public DigitalIOInitPortConfigurationResponse DigitalIOInitPortConfiguration(DigitalIOInitPortConfigurationRequest1 r)
    {
        if (r.ulPort >= Ports || r.ulPortConfiguration > 1) return new(CommonPort.BadArgument, 0);
        var bit = 1UL << (int)r.ulPort;
        if ((_initialisedPorts & bit) != 0) return new(CommonPort.Busy, 0);
        _initialisedPorts |= bit;
        _outputPorts = r.ulPortConfiguration == 1 ? _outputPorts | bit : _outputPorts & ~bit;
        return new(CommonPort.Ok, 0);
    }

    /// <summary>The port returns to input and its outputs to low.</summary>
    public DigitalIOReleasePortConfigurationResponse DigitalIOReleasePortConfiguration(DigitalIOReleasePortConfigurationRequest1 r)
    {
        if (r.ulPort >= Ports) return new(CommonPort.BadArgument, 0);
        var bit = 1UL << (int)r.ulPort;
        if ((_initialisedPorts & bit) == 0) return new(CommonPort.NotRunning, 0);
        _initialisedPorts &= ~bit;
        _outputPorts &= ~bit;
        _outputs &= ~(0xFFu << ((int)r.ulPort * ChannelsPerPort));
        return new(CommonPort.Ok, 0);
    }

    public DigitalIOGetPortConfigurationResponse DigitalIOGetPortConfiguration(DigitalIOGetPortConfigurationRequest r)
        => r.ulPort < Ports ? new(Status3(), (_outputPorts >> (int)r.ulPort) & 1) : new(Status3(CommonPort.BadArgument), 0);

    public DigitalIOGetAllPortsConfigurationResponse DigitalIOGetAllPortsConfiguration(DigitalIOGetAllPortsConfigurationRequest r)
        => new(Status3(), _outputPorts);

    public DigitalIOReadChannelValueResponse DigitalIOReadChannelValue(DigitalIOReadChannelValueRequest1 r)
        => r.ulChannel < Channels ? new(Status2(), (ReadAll() >> (int)r.ulChannel) & 1) : new(Status2(CommonPort.BadArgument), 0);

    public DigitalIOReadAllChannelsValueResponse DigitalIOReadAllChannelsValue(DigitalIOReadAllChannelsValueRequest1 r) => new(Status2(), ReadAll());

    /// <summary>A channel of a port not configured as output answers BadSelection.</summary>
    public DigitalIOWriteChannelValueResponse DigitalIOWriteChannelValue(DigitalIOWriteChannelValueRequest1 r)
    {
        if (r.ulChannel >= Channels || r.ulChannelValue > 1) return new(CommonPort.BadArgument, 0);
        var bit = 1u << (int)r.ulChannel;
        if ((OutputChannels() & bit) == 0) return new(CommonPort.BadSelection, 0);
        _outputs = r.ulChannelValue == 1 ? _outputs | bit : _outputs & ~bit;
        LatchOverloads();
        return new(CommonPort.Ok, 0);
    }

    /// <summary>Sets the channels of the output ports; the bits of input ports are left alone.</summary>
    public DigitalIOWriteAllChannelsValueResponse DigitalIOWriteAllChannelsValue(DigitalIOWriteAllChannelsValueRequest1 r)
    {
        if (r.ulChannelValue > 0xFFFF) return new(CommonPort.BadArgument, 0);
        var outputs = OutputChannels();
        if (outputs == 0) return new(CommonPort.BadSelection, 0);
        _outputs = (_outputs & ~outputs) | ((uint)r.ulChannelValue & outputs);
        LatchOverloads();
        return new(CommonPort.Ok, 0);
    }

    /// <summary>The latched overloads (bit = channel), including any present now.</summary>
    public DigitalIOTestShortCircuitResponse DigitalIOTestShortCircuit(DigitalIOTestShortCircuitRequest1 r)
    {
        LatchOverloads();
        return new(Status2(), _overloads);
    }

    public DigitalIORearmShortCircuitResponse DigitalIORearmShortCircuit(DigitalIORearmShortCircuitRequest1 r)
    {
        _overloads = 0;
        return new(CommonPort.Ok, 0);
    }

    public DigitalIOSetInputFilterTimeResponse DigitalIOSetInputFilterTime(DigitalIOSetInputFilterTimeRequest r)
    {
        if (r.ulFilterTime > 0xFFFF) return new(CommonPort.BadArgument, 0);
        _filterTime = r.ulFilterTime;
        return new(CommonPort.Ok, 0);
    }

    // ---- I/O watchdog ----

    public IOWatchdogInitAndStartResponse IOWatchdogInitAndStart(IOWatchdogInitAndStartRequest1 r) => new(_watchdog.Start(r.ulTimeBase, r.ulTimeValue), 0);

    public IOWatchdogStopAndReleaseResponse IOWatchdogStopAndRelease(IOWatchdogStopAndReleaseRequest1 r) => new(_watchdog.Stop(), 0);

    public IOWatchdogGetStatusAndValueResponse IOWatchdogGetStatusAndValue(IOWatchdogGetStatusAndValueRequest1 r)
    {
        var (status, value) = _watchdog.Read();
        return new(Status2(), status, value, 0);
    }

    // ---- Digital events: one condition byte per channel (0 none, 1 falling, 2 rising, 3 any edge).

    public DigitalIOInitAndEnableEventResponse DigitalIOInitAndEnableEvent(DigitalIOInitAndEnableEventRequest r)
    {
        if (r.ulEventLogic > 1 || r.ulDataFormat > 1 || r.pbMask is not { Length: > 0 and <= Channels } || r.pbMask.Any(c => c > 3))
            return new(CommonPort.BadArgument, 0);
        if (_events is not null || r.pbMask.All(c => c == 0)) return new(CommonPort.Busy, 0);
        _events = new EventState { Inverted = r.ulEventLogic == 1, Timestamps = r.ulDataFormat == 1, Codes = r.pbMask, LastStep = Step };
        return new(CommonPort.Ok, 0);
    }

    /// <summary>Stops the events: the cache is dropped and no new events are kept.</summary>
    public DigitalIODisableAndReleaseEventResponse DigitalIODisableAndReleaseEvent(DigitalIODisableAndReleaseEventRequest r)
    {
        if (_events is null) return new(CommonPort.NotRunning, 0);
        _events = null;
        return new(CommonPort.Ok, 0);
    }

    /// <summary>
    /// Steps through the pattern since the last computation and caches a datagram for each step
    /// where a selected channel saw its edge: [s][µs][event mask][input status] (no timestamp
    /// words without timestamps). Inverted logic inverts the inputs; the status is the inputs as
    /// the logic sees them. A full cache keeps no new events.
    /// </summary>
    private void ComputeEvents(EventState e)
    {
        var now = Step;
        var logic = e.Inverted ? 0xFFFFu : 0;
        for (var step = e.LastStep + 1; step <= now && e.Cache.Count < EventCacheSize; step++)
        {
            uint before = InputsAt(step - 1) ^ logic, after = InputsAt(step) ^ logic, fired = 0;
            for (var c = 0; c < e.Codes.Length; c++)
            {
                var rising = (after & ~before & (1u << c)) != 0;
                var falling = (before & ~after & (1u << c)) != 0;
                if (e.Codes[c] switch { 1 => falling, 2 => rising, 3 => rising || falling, _ => false })
                    fired |= 1u << c;
            }
            if (fired == 0) continue;
            var words = new List<uint>();
            if (e.Timestamps)
            {
                var ms = step * StepMs;
                words.Add((uint)(ms / 1000));
                words.Add((uint)(ms % 1000 * 1000));
            }
            words.Add(fired);
            words.Add(after);
            e.Cache.Add(words.SelectMany(BitConverter.GetBytes).ToArray());
        }
        e.LastStep = now;
    }

    public int DatagramSize => _events is { Timestamps: false } ? 8 : 16;

    public IReadOnlyList<byte[]> Pending(int max)
    {
        if (_events is null) return [];
        ComputeEvents(_events);
        return _events.Cache.Take(max).ToList();
    }

    public void Acknowledge(int count) => _events?.Cache.RemoveRange(0, Math.Min(count, _events.Cache.Count));

    // ---- Synchro latch.

    public DigitalIOInitAndEnableSynchroLatchResponse DigitalIOInitAndEnableSynchroLatch(DigitalIOInitAndEnableSynchroLatchRequest r)
    {
        if (r.ulDataFormat > 1) return new(CommonPort.BadArgument, 0);
        if (_latch is not null) return new(CommonPort.Busy, 0);
        _latch = (r.ulDataFormat, r.ulOption01, r.ulOption02, r.ulOption03);
        return new(CommonPort.Ok, 0);
    }

    public DigitalIODisableAndReleaseSynchroLatchResponse DigitalIODisableAndReleaseSynchroLatch(DigitalIODisableAndReleaseSynchroLatchRequest r)
        => new(ReleaseLatch(), 0);

    public DigitalIODisableAndReleaseSynchroLatch2Response DigitalIODisableAndReleaseSynchroLatch2(DigitalIODisableAndReleaseSynchroLatch2Request r)
        => new(ReleaseLatch(), 0);

    private int ReleaseLatch()
    {
        if (_latch is null) return CommonPort.NotRunning;
        _latch = null;
        return CommonPort.Ok;
    }

    public DigitalIOGetSynchroLatchInitResponse DigitalIOGetSynchroLatchInit(DigitalIOGetSynchroLatchInitRequest r)
        => _latch is { } l ? new(Status3(), l.DataFormat, 1, l.Option1, l.Option2, l.Option3) : new(Status3(), 0, 0, 0, 0, 0);
}
