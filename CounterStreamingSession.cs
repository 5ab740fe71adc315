/*
 * Streams one incremental counter's values by giving the base streaming class an arm step, a
 * disarm step and a parser sized for the chosen framing. Arming first sets the counter's FIFO
 * level, then calls the init-and-enable function picked by the counter stream mode. Disarming
 * calls the disable-and-release of that same mode. The parser reads each datagram as optional
 * seconds and microseconds words, then the 32-bit count, and tags it with the configured counter
 * index.
 */
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>
/// A free-running stream of one incremental counter's values. Start sets the counter's FIFO
/// (<c>MFCommonSetFIFO0Level</c>) and arms the function <see cref="StreamingOptions.CounterStreamMode"/>
/// selects; stop releases that function.
/// </summary>
public sealed class CounterStreamingSession : FrameStreamingSession<CounterValue>
{
    internal CounterStreamingSession(string deviceId, Msxe17xxSoapClient mx, IDataStream stream, StreamingOptions options)
        : base(deviceId, stream, new CounterFrameParser(options.CounterIndex, options.EventFramesCarryTimestamp),
            ct => ArmAsync(mx, options, ct), () => DisarmAsync(mx, options), options.BufferCapacityFrames)
    {
        Options = options;
    }

    /// <summary>The options this session was built with.</summary>
    public StreamingOptions Options { get; }

    private static async Task ArmAsync(Msxe17xxSoapClient mx, StreamingOptions o, CancellationToken ct)
    {
        await mx.MFCommonSetFIFO0LevelAsync(o.CounterIndex, o.FifoLevel, o.TimeOutTimeBase, o.ReloadValue, 0, 0, ct).ConfigureAwait(false);
        // An unknown mode throws here, after the FIFO level is already set. The base class marks
        // the session armed only when this whole task succeeds, so no disarm call follows.
        await (o.CounterStreamMode switch
        {
            CounterStreamMode.LatchRegister => mx.MFIncCounterInitAndEnableLatchRegisterAsync(o.CounterIndex, o.LatchRegister, o.HardwareTriggerEdgeSelection, o.HardwareTriggerCount, 0, ct),
            CounterStreamMode.Latch => mx.MFIncCounterInitAndEnableLatchAsync(o.CounterIndex, o.LatchSource, o.LatchCondition, o.AutoMode, 0, 0, ct),
            CounterStreamMode.Clear => mx.MFIncCounterInitAndEnableClearAsync(o.CounterIndex, o.LatchSource, o.LatchCondition, o.AutoMode, 0, 0, ct),
            CounterStreamMode.CompareLogic => mx.MFIncCounterInitAndEnableCompareLogicAsync(o.CounterIndex, o.CompareValue, o.CompareMode, o.SynchroTrigger, 0, 0, ct),
            CounterStreamMode.FrequencyMeasurement => mx.MFIncCounterInitAndEnableFrequencyMeasurementAsync(o.CounterIndex, o.TimingInterval, 0, 0, ct),
            CounterStreamMode.Index => mx.MFIncCounterInitAndEnableIndexAsync(o.CounterIndex, o.ReferenceAction, o.IndexOperation, o.AutoMode, 0, ct),
            _ => throw new ArgumentOutOfRangeException(nameof(o.CounterStreamMode), o.CounterStreamMode, "Unknown counter stream mode."),
        }).ConfigureAwait(false);
    }

    /// <summary>
    /// Any mode other than the five named ones falls to the Index release, so this switch never
    /// throws. It takes no cancellation token because the base stop delegate has none.
    /// </summary>
    private static Task DisarmAsync(Msxe17xxSoapClient mx, StreamingOptions o) => o.CounterStreamMode switch
    {
        CounterStreamMode.LatchRegister => mx.MFIncCounterDisableAndReleaseLatchRegisterAsync(o.CounterIndex, o.LatchRegister, 0),
        CounterStreamMode.Latch => mx.MFIncCounterDisableAndReleaseLatchAsync(o.CounterIndex, o.LatchSource, 0),
        CounterStreamMode.Clear => mx.MFIncCounterDisableAndReleaseClearAsync(o.CounterIndex, o.LatchSource, 0),
        CounterStreamMode.CompareLogic => mx.MFIncCounterDisableAndReleaseCompareLogicAsync(o.CounterIndex),
        CounterStreamMode.FrequencyMeasurement => mx.MFIncCounterDisableAndReleaseFrequencyMeasurementAsync(o.CounterIndex),
        _ => mx.MFIncCounterDisableAndReleaseIndexAsync(o.CounterIndex),
    };
}

/// <summary>
/// Decodes one counter datagram: an optional timestamp (seconds, then microseconds), then the
/// 32-bit counter value, little-endian.
/// </summary>
internal sealed class CounterFrameParser(int counterIndex, bool withTimestamp) : IFrameParser<CounterValue>
{
    private const int WordSize = 4;

    /// <summary>
    /// Three words with a timestamp (seconds, microseconds, value) and one without, so 12 or 4
    /// bytes.
    /// </summary>
    public int FrameSizeBytes => (withTimestamp ? 3 : 1) * WordSize;

    public bool TryParse(ReadOnlySpan<byte> buffer, out CounterValue frame, out int consumed)
    {
        frame = default;
        consumed = 0;
        // A short buffer consumes nothing, so the pump keeps the bytes and waits for the next
        // read.
        if (buffer.Length < FrameSizeBytes)
            return false;

        var timestamp = 0UL;
        if (withTimestamp)
            timestamp = BitConverter.ToUInt32(buffer[..WordSize]) * 1_000_000UL + BitConverter.ToUInt32(buffer.Slice(WordSize, WordSize));
        // The count is always the last word: byte 8 with a timestamp, byte 0 without.
        frame = new CounterValue(counterIndex, BitConverter.ToUInt32(buffer.Slice(FrameSizeBytes - WordSize, WordSize)), timestamp);
        consumed = FrameSizeBytes;
        return true;
    }
}
