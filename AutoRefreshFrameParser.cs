namespace CallaLor.MsxE;

/// <summary>
/// Parses fixed-size auto-refresh frames: an optional timestamp (seconds, then microseconds),
/// then one value per acquired channel as a 32-bit word or a device float. Bit 0 of the data
/// format is the timestamp and bit 1 the device float.
/// </summary>
public sealed class AutoRefreshFrameParser : IFrameParser<AnalogFrame>
{
    private readonly SequenceFrameParser _layout;

    public AutoRefreshFrameParser(int channelCount, uint dataFormat)
    {
        if (dataFormat > 3)
            throw new ArgumentOutOfRangeException(nameof(dataFormat), dataFormat,
                "The auto-refresh data format must be 0-3.");
        // The layout of a sequence frame with no counter and no 16-bit samples, whose format has
        // the device-float bit at bit 2.
        _layout = new SequenceFrameParser(channelCount, (dataFormat & 0x1) | (dataFormat & 0x2) << 1);
    }

    public int FrameSizeBytes => _layout.FrameSizeBytes;

    public bool TryParse(ReadOnlySpan<byte> buffer, out AnalogFrame frame, out int consumed)
        => _layout.TryParse(buffer, out frame, out consumed);
}
