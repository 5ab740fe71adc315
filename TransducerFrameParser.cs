using System;
using System.Runtime.InteropServices;

namespace CallaLor.MsxE;

/// Decodes one transducer frame out of the device's raw data-stream bytes. A transducer frame is a fixed-size run of 32-bit words. Optional timestamp and sequence-counter words lead the frame when their flag bits are set, then one word per selected channel follows.
///
/// The timestamp is two words: seconds then the remainder microseconds. It is combined into total microseconds held in a <c>ulong</c>.
public sealed class TransducerFrameParser : IFrameParser<TransducerFrame>
{
    // Every transducer word is an unsigned 32-bit value.
    private const int WordSize = 4;

    private readonly int _channelCount;
    private readonly bool _hasTimestamp;
    private readonly bool _hasSequenceCounter;

    /// Initializes a parser for frames carrying the selected channels and the optional extras.
    /// <param name="channelCount">Number of channel words per frame; must be positive.</param>
    /// <param name="format">Frame layout flags; only the timestamp and sequence-counter bits are read.</param>
    /// <exception cref="ArgumentOutOfRangeException">A frame must contain at least one channel word.</exception>
    public TransducerFrameParser(int channelCount, TransducerDataFormat format)
    {
        if (channelCount <= 0)
            throw new ArgumentOutOfRangeException(
                nameof(channelCount), channelCount, "A transducer frame must contain at least one channel word.");

        _channelCount = channelCount;
        _hasTimestamp = format.HasFlag(TransducerDataFormat.Timestamp);
        _hasSequenceCounter = format.HasFlag(TransducerDataFormat.SequenceCounter);
    }

    /// Gets the exact byte length of one frame: four bytes per word across the timestamp (two words), the optional sequence counter and the channel words.
    public int FrameSizeBytes => (_channelCount + (_hasTimestamp ? 2 : 0) + (_hasSequenceCounter ? 1 : 0)) * WordSize;

    /// Tries to read one frame from the front of a buffer.
    /// <param name="buffer">Raw stream bytes, possibly holding several frames back to back.</param>
    /// <param name="frame">Receives the decoded frame when a whole frame was available.</param>
    /// <param name="consumed">Receives the bytes the frame occupies; zero when no whole frame is available yet.</param>
    /// <returns><see langword="true"/> when a whole frame was decoded; <see langword="false"/> when fewer than <see cref="FrameSizeBytes"/> bytes remain.</returns>
    /// <remarks>Nothing on the wire marks a frame boundary, so the caller keeps this exact size.</remarks>
    public bool TryParse(ReadOnlySpan<byte> buffer, out TransducerFrame frame, out int consumed)
    {
        frame = default;
        consumed = 0;

        // Nothing is read until a whole frame is present, so a partial frame leaves the buffer
        // untouched and the caller retries once more bytes arrive.
        if (buffer.Length < FrameSizeBytes)
            return false;

        var offset = 0;

        // Combine the timestamp words into microseconds held in a ulong.
        ulong timestampMicroseconds = 0;
        if (_hasTimestamp)
        {
            // BitConverter reads in the host's byte order.
            var seconds = BitConverter.ToUInt32(buffer.Slice(offset, WordSize));
            var microseconds = BitConverter.ToUInt32(buffer.Slice(offset + WordSize, WordSize));
            // The seconds word is widened to ulong before multiplying, so even the largest 32-bit
            // seconds value cannot overflow; for example 3 s and 250000 us give 3250000.
            timestampMicroseconds = seconds * 1_000_000UL + microseconds;
            offset += 2 * WordSize;
        }

        uint sequenceCounter = 0;
        if (_hasSequenceCounter)
        {
            sequenceCounter = BitConverter.ToUInt32(buffer.Slice(offset, WordSize));
            offset += WordSize;
        }

        // Each channel word is widened into a ulong array; the values themselves stay within 32
        // bits.
        var values = new ulong[_channelCount];
        for (var i = 0; i < _channelCount; i++)
        {
            values[i] = BitConverter.ToUInt32(buffer.Slice(offset, WordSize));
            offset += WordSize;
        }

        frame = new TransducerFrame(values, timestampMicroseconds, sequenceCounter);
        // The offset now equals FrameSizeBytes, so the caller advances exactly one frame.
        consumed = offset;
        return true;
    }
}
