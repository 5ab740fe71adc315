/*
 * Turns a raw byte buffer into AnalogFrame values, one fixed-size frame per successful TryParse
 * call. The layout is fixed at construction from the bits of a data format code. FrameSizeBytes
 * derives the frame length from the same flags, and TryParse refuses buffers shorter than that.
 * TryParse then walks an offset through the timestamp, counter and sample fields in that order, so
 * consumed ends equal to FrameSizeBytes.
 */
using CallaLor.MsxE.Soap;
using System;

namespace CallaLor.MsxE;

/// <summary>
/// Parses fixed-size sequence frames: an optional timestamp, an optional sequence counter,
/// then one sample per channel as 32-bit words, 16-bit samples or device floats.
/// </summary>
public sealed class SequenceFrameParser : IFrameParser<AnalogFrame>
{
    private const int WordSize = 4;
    private const int NarrowSampleSize = 2;

    private readonly int _channelCount;
    private readonly bool _withTimestamp;
    private readonly bool _withSequenceCounter;
    private readonly bool _deviceFloat;
    private readonly bool _narrowSamples;

    public SequenceFrameParser(int channelCount, uint dataFormat)
    {
        bool withTimestamp = (dataFormat & 0x1) != 0;
        bool withSequenceCounter = (dataFormat & 0x2) != 0;
        bool deviceFloat = (dataFormat & 0x4) != 0;
        bool narrowSamples = (dataFormat & 0x8) != 0;
        // Values 12 to 15 all set both the float bit and the 16-bit bit, and anything above 15
        // sets unknown bits, so this test rejects both. For example, 0x9 passes as timestamp plus
        // 16-bit samples, while 0xC is rejected.
        if (dataFormat > 0xB || (deviceFloat && narrowSamples))
        {
            throw new ArgumentOutOfRangeException(nameof(dataFormat), dataFormat,
                "The sequence data format must be 0-11; device floats cannot be combined with 16-bit samples.");
        }

        _channelCount = channelCount;
        _withTimestamp = withTimestamp;
        _withSequenceCounter = withSequenceCounter;
        _deviceFloat = deviceFloat;
        _narrowSamples = narrowSamples;
    }

    public int FrameSizeBytes
    {
        get
        {
            int sampleSize = _deviceFloat ? WordSize : (_narrowSamples ? NarrowSampleSize : WordSize);
            // With format 3 and four 32-bit channels this is 8 + 4 + 16 = 28 bytes. With format
            // 0x9 and four channels it is 8 + 0 + 8 = 16.
            return (_withTimestamp ? 8 : 0)
                + (_withSequenceCounter ? WordSize : 0)
                + _channelCount * sampleSize;
        }
    }

    public bool TryParse(ReadOnlySpan<byte> buffer, out AnalogFrame frame, out int consumed)
    {
        frame = default;
        consumed = 0;
        // A short buffer returns false with consumed left at 0, so the caller can append more
        // bytes and retry from the same start.
        if (buffer.Length < FrameSizeBytes)
        {
            return false;
        }

        int offset = 0;
        ulong seconds = 0;
        uint fraction = 0;
        if (_withTimestamp)
        {
            // The timestamp is two 32-bit words, seconds then the fraction, read in machine byte
            // order.
            seconds = BitConverter.ToUInt32(buffer.Slice(offset, WordSize));
            fraction = BitConverter.ToUInt32(buffer.Slice(offset + WordSize, WordSize));
            offset += 2 * WordSize;
        }

        uint? sequence = null;
        if (_withSequenceCounter)
        {
            sequence = BitConverter.ToUInt32(buffer.Slice(offset, WordSize));
            offset += WordSize;
        }

        // Exactly one of samples and values ends up non-null, matching the mode chosen at
        // construction.
        uint[] samples = null;
        float[] values = null;
        if (_deviceFloat)
        {
            values = new float[_channelCount];
            for (int i = 0; i < _channelCount; i++)
            {
                values[i] = BitConverter.ToSingle(buffer.Slice(offset, WordSize));
                offset += WordSize;
            }
        }
        else if (_narrowSamples)
        {
            samples = new uint[_channelCount];
            for (int i = 0; i < _channelCount; i++)
            {
                // Each 16-bit sample is widened into a uint slot, so the frame exposes one sample
                // array type for both integer widths.
                samples[i] = BitConverter.ToUInt16(buffer.Slice(offset, NarrowSampleSize));
                offset += NarrowSampleSize;
            }
        }
        else
        {
            samples = new uint[_channelCount];
            for (int i = 0; i < _channelCount; i++)
            {
                samples[i] = BitConverter.ToUInt32(buffer.Slice(offset, WordSize));
                offset += WordSize;
            }
        }

        frame = new AnalogFrame(seconds, fraction, 0, sequence, samples, values);
        consumed = offset;
        return true;
    }
}
