namespace CallaLor.MsxE;

/// <summary>
/// Parses fixed-size auto-refresh frames: an optional timestamp (seconds, then microseconds),
/// then one value per acquired channel as a 32-bit word or a device float. Bit 0 of the data
/// format is the timestamp and bit 1 the device float.
/// </summary>
public sealed class AutoRefreshFrameParser : IFrameParser<AnalogFrame>
{
    private const int WordSize = 4;

    private readonly int _channelCount;
    private readonly bool _withTimestamp;
    private readonly bool _deviceFloat;

    public AutoRefreshFrameParser(int channelCount, uint dataFormat)
    {
        if (dataFormat > 3)
            throw new ArgumentOutOfRangeException(nameof(dataFormat), dataFormat,
                "The auto-refresh data format must be 0-3.");
        _channelCount = channelCount;
        _withTimestamp = (dataFormat & 0x1) != 0;
        _deviceFloat = (dataFormat & 0x2) != 0;
    }

    public int FrameSizeBytes => ((_withTimestamp ? 2 : 0) + _channelCount) * WordSize;

    public bool TryParse(ReadOnlySpan<byte> buffer, out AnalogFrame frame, out int consumed)
    {
        frame = default;
        consumed = 0;
        if (buffer.Length < FrameSizeBytes)
            return false;

        int offset = 0;
        ulong seconds = 0;
        uint microseconds = 0;
        if (_withTimestamp)
        {
            seconds = BitConverter.ToUInt32(buffer.Slice(offset, WordSize));
            microseconds = BitConverter.ToUInt32(buffer.Slice(offset + WordSize, WordSize));
            offset += 2 * WordSize;
        }

        uint[]? samples = _deviceFloat ? null : new uint[_channelCount];
        float[]? values = _deviceFloat ? new float[_channelCount] : null;
        for (int i = 0; i < _channelCount; i++, offset += WordSize)
        {
            if (values is not null)
                values[i] = BitConverter.ToSingle(buffer.Slice(offset, WordSize));
            else
                samples![i] = BitConverter.ToUInt32(buffer.Slice(offset, WordSize));
        }

        frame = new AnalogFrame(seconds, microseconds, 0, null, samples, values);
        consumed = offset;
        return true;
    }
}
