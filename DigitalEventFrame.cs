namespace CallaLor.MsxE;

/// <summary>
///     A decoded MSX-E digital interrupt buffer entry: the timestamp, the event mask and the
///     digital IO status.
/// </summary>
public readonly record struct DigitalEventFrame(ulong Timestamp, uint EventMask, uint IoStatus);

/// <summary>
///     Decodes MSX-E digital interrupt buffer entries.
/// </summary>
public sealed class DigitalEventFrameParser
{
    private const int WordSize = sizeof(uint);

    private readonly bool _withTimestamp;

    /// <param name="withTimestamp">Whether each entry starts with a timestamp.</param>
    public DigitalEventFrameParser(bool withTimestamp) => _withTimestamp = withTimestamp;

    /// <summary>Bytes read per buffer entry: 16 with a timestamp, otherwise 8.</summary>
    public int FrameSizeBytes => (_withTimestamp ? 4 : 2) * WordSize;

    /// <summary>
    ///     Parses one buffer entry from the start of <paramref name="buffer" />.
    /// </summary>
    public bool TryParse(ReadOnlySpan<byte> buffer, out DigitalEventFrame frame, out int consumed)
    {
        // A short span leaves frame default and consumed zero, so callers wait for more bytes.
        frame = default;
        consumed = 0;
        if (buffer.Length < FrameSizeBytes)
            return false;

        var offset = 0;
        var timestamp = 0UL;
        if (_withTimestamp)
        {
            // Seconds, then microseconds; the combined timestamp is in microseconds.
            var seconds = BitConverter.ToUInt32(buffer.Slice(offset, WordSize));
            var microseconds = BitConverter.ToUInt32(buffer.Slice(offset + WordSize, WordSize));
            // Example: 3 seconds and 250 microseconds give 3000250; unchecked because a uint of
            // seconds times a million always fits in a ulong.
            timestamp = unchecked((ulong)seconds * 1_000_000UL + microseconds);
            offset += 2 * WordSize;
        }

        var eventMask = BitConverter.ToUInt32(buffer.Slice(offset, WordSize));
        var ioStatus = BitConverter.ToUInt32(buffer.Slice(offset + WordSize, WordSize));
        offset += 2 * WordSize;

        frame = new DigitalEventFrame(timestamp, eventMask, ioStatus);
        consumed = offset;
        return true;
    }
}
