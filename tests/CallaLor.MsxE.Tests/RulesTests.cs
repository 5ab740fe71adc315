/*
 * Checks rules that run without a device: model detection from type strings, the byte layouts of
 * the transducer, sequence, auto-refresh and digital-event frame parsers, digital event masks,
 * analog option validation and data-format bits, analog scaling, calibration decoders, engineering
 * conversion and the error flag of 17xx snapshots. Frame inputs are built from 32-bit words by
 * Words. Each parser is tried on a full frame and on a buffer one byte short, which must return
 * false.
 */
using CallaLor.MsxE.Soap;
using Xunit;

namespace CallaLor.MsxE.Tests;

public class RulesTests
{
    /// <summary>
    /// Turns each word into four bytes with BitConverter, in the machine's byte order
    /// (little-endian on common hardware), and joins them in order.
    /// </summary>
    private static byte[] Words(params uint[] words) => words.SelectMany(BitConverter.GetBytes).ToArray();

    /// <summary>
    /// Matching ignores case and accepts both the MSX-E and MX spellings; the first marker found
    /// wins, so the MX1516 string with an MSX-E1701 note maps to 1516. Null, empty and unknown
    /// numbers give Unknown.
    /// </summary>
    [Theory]
    [InlineData("MSX-E1701", MsxeDeviceModel.Msxe1701)]
    [InlineData("mx3701-8", MsxeDeviceModel.Msxe3701)]
    [InlineData("MSX-E3011-16", MsxeDeviceModel.Msxe3011)]
    [InlineData("MX1516 (MSX-E1701 firmware)", MsxeDeviceModel.Msxe1516)]
    [InlineData("MSX-E9999", MsxeDeviceModel.Unknown)]
    [InlineData("", MsxeDeviceModel.Unknown)]
    [InlineData(null, MsxeDeviceModel.Unknown)]
    public void DetectModel_TakesFirstFamilyMarker_InEitherSpellingAndCase(string? type, MsxeDeviceModel expected)
        => Assert.Equal(expected, MsxeCapabilities.DetectModel(type!));

    [Fact]
    public void TransducerFrameParser_ReadsTimestampCounterAndChannels_WaitsOnShortBuffer()
    {
        // With two channels, timestamp and counter, a frame is five words: two timestamp words,
        // the counter, then one word per channel. That is 20 bytes consumed, with the trailing 99
        // left over.
        var parser = new TransducerFrameParser(2, TransducerDataFormat.Timestamp | TransducerDataFormat.SequenceCounter);
        var bytes = Words(3, 250_000, 7, 11, 12, 99);
        Assert.True(parser.TryParse(bytes, out var frame, out var consumed));
        Assert.Equal(20, consumed);
        // The timestamp is the first word times 1,000,000 plus the second: 3 × 1,000,000 + 250,000
        // = 3,250,000.
        Assert.Equal(3_250_000UL, frame.Timestamp);
        Assert.Equal(7u, frame.SequenceCounter);
        Assert.Equal(new ulong[] { 11, 12 }, frame.Values);
        // A buffer one byte short yields no frame and consumes nothing, so the caller can wait for
        // more data.
        Assert.False(parser.TryParse(bytes.AsSpan(0, 19), out _, out consumed));
        Assert.Equal(0, consumed);
        // Zero channels is refused at construction.
        Assert.Throws<ArgumentOutOfRangeException>(() => new TransducerFrameParser(0, TransducerDataFormat.RawValue));
    }

    [Fact]
    public void SequenceFrameParser_LayoutFollowsFormatBits_AndRefusesFloatWithNarrow()
    {
        // Format 0x1 | 0x2 | 0x8 adds timestamp seconds and fraction, a counter and 16-bit
        // samples: 4 + 4 + 4 + 2 × 2 = 16 bytes. Unlike in the transducer parser, seconds and
        // fraction stay separate.
        var narrow = new SequenceFrameParser(2, 0x1 | 0x2 | 0x8);
        var bytes = Words(5, 6, 9).Concat(new byte[] { 1, 0, 2, 0 }).ToArray();
        Assert.Equal(16, narrow.FrameSizeBytes);
        Assert.True(narrow.TryParse(bytes, out var frame, out _));
        Assert.Equal((5UL, 6u, (uint?)9u), (frame.Seconds, frame.Fraction, frame.SequenceCounter));
        Assert.Equal(new uint[] { 1, 2 }, frame.Samples);
        // Values holds floats only; narrow samples go to Samples.
        Assert.Null(frame.Values);

        var floats = new SequenceFrameParser(1, 0x4);
        Assert.True(floats.TryParse(BitConverter.GetBytes(1.5f), out frame, out _));
        Assert.Equal(new[] { 1.5f }, frame.Values);
        // Without bit 0x2 there is no counter, and the frame is only the 4-byte float.
        Assert.Null(frame.SequenceCounter);
        Assert.False(floats.TryParse(new byte[3], out _, out _));

        // Float and narrow together are refused, as is the unknown bit 0x10.
        Assert.Throws<ArgumentOutOfRangeException>(() => new SequenceFrameParser(1, 0x4 | 0x8));
        Assert.Throws<ArgumentOutOfRangeException>(() => new SequenceFrameParser(1, 0x10));
    }

    [Fact]
    public void AutoRefreshFrameParser_TimestampBit0_FloatBit1_RefusesFormatAbove3()
    {
        // Format 1 (bit 0) puts seconds and fraction before 32-bit samples: 8 + 2 × 4 = 16 bytes.
        var raw = new AutoRefreshFrameParser(2, 1);
        Assert.True(raw.TryParse(Words(8, 500, 40000, 41000), out var frame, out var consumed));
        Assert.Equal(16, consumed);
        Assert.Equal((8UL, 500u), (frame.Seconds, frame.Fraction));
        Assert.Equal(new uint[] { 40000, 41000 }, frame.Samples);

        // Format 2 (bit 1) switches to floats and leaves Samples null.
        var floats = new AutoRefreshFrameParser(1, 2);
        Assert.True(floats.TryParse(BitConverter.GetBytes(-2.5f), out frame, out _));
        Assert.Equal(new[] { -2.5f }, frame.Values);
        Assert.Null(frame.Samples);
        Assert.False(raw.TryParse(new byte[15], out _, out _));

        // Format 4, the first value above the two defined bits, is refused.
        Assert.Throws<ArgumentOutOfRangeException>(() => new AutoRefreshFrameParser(1, 4));
    }

    [Fact]
    public void DigitalEventFrameParser_SixteenBytesWithTimestamp_EightWithout()
    {
        var withTs = new DigitalEventFrameParser(true);
        // With a timestamp, a frame is 16 bytes and the timestamp combines as 3 × 1,000,000 + 250
        // = 3,000,250; without one, a frame is 8 bytes and Timestamp reads 0.
        Assert.True(withTs.TryParse(Words(3, 250, 0b100, 0xF0), out var frame, out var consumed));
        Assert.Equal((16, 3_000_250UL, 0b100u, 0xF0u), (consumed, frame.Timestamp, frame.EventMask, frame.IoStatus));
        Assert.False(withTs.TryParse(new byte[15], out _, out _));

        Assert.True(new DigitalEventFrameParser(false).TryParse(Words(1, 2), out frame, out consumed));
        Assert.Equal((8, 0UL, 1u, 2u), (consumed, frame.Timestamp, frame.EventMask, frame.IoStatus));
    }

    [Fact]
    public void DigitalEventMask_MapsTypesToDeviceCodes_ChecksChannel_RefusesAllZero()
    {
        // Enum.GetValues returns the types in ascending value order; the six types map onto four
        // device codes, with two pairs sharing codes 1 and 2.
        Assert.Equal(new byte[] { 0, 1, 1, 2, 2, 3 },
            Enum.GetValues<DigitalEventType>().Select(DigitalEventMask.ToDeviceCode).ToArray());

        var mask = new DigitalEventMask(4);
        // A mask with no channel set is refused when it is converted.
        Assert.Throws<InvalidOperationException>(() => mask.ToArray());
        Assert.Throws<ArgumentOutOfRangeException>(() => mask.SetChannel(4, DigitalEventCondition.AnyEdge));
        // Bits beyond the four channels are ignored rather than refused; channel 1 is then changed
        // to AnyEdge, which gives RisingEdge code 2 and AnyEdge code 3.
        mask.SetChannels(0xFFFFFFFF, DigitalEventCondition.RisingEdge);
        mask.SetChannel(1, DigitalEventCondition.AnyEdge);
        Assert.Equal(new byte[] { 2, 3, 2, 2 }, mask.ToArray());
        Assert.Throws<ArgumentOutOfRangeException>(() => new DigitalEventMask(0));

        // Bit 0 selects channel 0 alone, not channel 32 too.
        var wide = new DigitalEventMask(40);
        wide.SetChannels(1, DigitalEventCondition.RisingEdge);
        // A sum of 2 is exactly one RisingEdge code; a second selected channel would raise it to
        // 4.
        Assert.Equal(2, wide.ToArray().Sum(c => c));
    }

    [Fact]
    public void AnalogOptions_ValidateAndDataFormatLayouts()
    {
        // Validation refuses an empty channel list, channel 16, conversion time 9 with the default
        // unit and average 256; channels 0 and 15, time 1 ms and average 255 pass.
        Assert.Throws<ArgumentException>(() => new AutoRefreshOptions().Validate());
        Assert.Throws<ArgumentOutOfRangeException>(() => new AutoRefreshOptions { Channels = [16] }.Validate());
        Assert.Throws<ArgumentOutOfRangeException>(() => new AutoRefreshOptions { Channels = [0], ConversionTime = 9 }.Validate());
        Assert.Throws<ArgumentOutOfRangeException>(() => new AutoRefreshOptions { Channels = [0], AverageValue = 256 }.Validate());
        Assert.Throws<ArgumentException>(() => new SequenceOptions { Channels = [0], UseDeviceFloat = true, UseNarrowSamples = true }.Validate());
        new AutoRefreshOptions { Channels = [0, 15], ConversionTime = 1, ConversionTimeUnit = ConversionTimeUnit.Milliseconds, AverageValue = 255 }.Validate();

        // The mask sets one bit per channel, so the repeated 3 counts once: 1 + 4 + 8 = 13.
        Assert.Equal(13u, new AutoRefreshOptions { Channels = [0, 2, 3, 3] }.ChannelMask());
        // Auto-refresh format uses bit 0 for timestamp and bit 1 for float, giving 3; sequence
        // format uses 1 for timestamp, 2 for counter, 4 for float and 8 for narrow, giving 11 and
        // 4 below.
        Assert.Equal(3u, new AutoRefreshOptions { IncludeTimestamp = true, UseDeviceFloat = true }.DataFormat());
        Assert.Equal(11u, new SequenceOptions { IncludeTimestamp = true, IncludeSequenceCounter = true, UseNarrowSamples = true }.DataFormat());
        Assert.Equal(4u, new SequenceOptions { UseDeviceFloat = true }.DataFormat());
    }

    [Fact]
    public void AnalogScaling_MidscaleIsZero_GainSetsVolts_CurrentIgnoresGain()
    {
        // Raw 65535 maps to plus full scale of the chosen gain and 0 to minus full scale; 32767
        // reads 0 to six decimal places.
        Assert.Equal(0.0, AnalogScaling.ToPhysical(32767, AnalogGain.PlusMinus10V, AnalogChannelType.Voltage).Value, 6);
        Assert.Equal(10.0, AnalogScaling.ToPhysical(65535, AnalogGain.PlusMinus10V, AnalogChannelType.Voltage).Value, 3);
        Assert.Equal(-5.0, AnalogScaling.ToPhysical(0, AnalogGain.PlusMinus5V, AnalogChannelType.Voltage).Value, 3);
        // Current channels ignore the gain: even with a ±5 V gain given, 65535 reads 0.020 A.
        var current = AnalogScaling.ToPhysical(65535, AnalogGain.PlusMinus5V, AnalogChannelType.Current);
        Assert.Equal((0.020, AnalogUnit.Amps), (Math.Round(current.Value, 4), current.Unit));
        // A gain value outside the enum is refused.
        Assert.Throws<ArgumentOutOfRangeException>(() => AnalogScaling.FullScaleVolts((AnalogGain)9));
    }

    [Fact]
    public void CalibrationDecoders_MapStatusResultPhaseAndStartError()
    {
        // Status 6 is Finished with its result taken from the second argument, 14 or 8 here;
        // status 8 is the open-line phase with no result, where raw 0 gives -2.8 V; status 9 is
        // Unknown.
        var finished = CalibrationState.FromDevice(6, 14);
        Assert.Equal((CalibrationPhase.Finished, (CalibrationResult?)CalibrationResult.PrimaryShortCircuit), (finished.Phase, finished.Result));
        Assert.Equal(CalibrationResult.ZeroPositionNotFound, CalibrationState.FromDevice(6, 8).Result);
        var openLine = CalibrationState.FromDevice(8, 0);
        Assert.Equal((CalibrationPhase.PrimaryOpenLineDiagnostic, (CalibrationResult?)null, -2.8), (openLine.Phase, openLine.Result, openLine.PrimaryOpenLineVolts));
        Assert.Equal(CalibrationPhase.Unknown, CalibrationState.FromDevice(9, 0).Phase);

        // 0x0305 decodes to phase Finished from the low byte and channel group 3 from the high
        // byte.
        Assert.Equal(Msxe301xCalibrationPhase.Finished, AnalogInputCalibration.DecodePhase(0x0305));
        Assert.Equal(3u, AnalogInputCalibration.DecodeChannelGroup(0x0305));
        Assert.Equal(Msxe301xCalibrationPhase.Unknown, AnalogInputCalibration.DecodePhase(7));
        // Start error codes 0, -2, -3 and -4 map to named errors; -1 falls to Unknown.
        Assert.Equal(new[] { Msxe301xCalibrationStartError.None, Msxe301xCalibrationStartError.ModeNotAvailable,
                Msxe301xCalibrationStartError.GainSelection, Msxe301xCalibrationStartError.ValueSelection, Msxe301xCalibrationStartError.Unknown },
            new[] { 0, -2, -3, -4, -1 }.Select(AnalogInputCalibration.DecodeStartError));
    }

    [Fact]
    public void EngineeringConversion_ScalesSignedLowWord_NaNWithoutCalibration()
    {
        // With (0, 2, 10), 16384 counts give 16384 / 32768 × 10 = 5.0.
        var conversion = new EngineeringConversion([new ChannelCalibration(0, 2, 10)]);
        Assert.Equal(5.0, conversion.ToEngineering(0, 16384));
        // Only the signed low 16 bits count: 0xFFFF8000 keeps 0x8000 = -32768, which gives -10.0.
        Assert.Equal(-10.0, conversion.ToEngineering(0, 0xFFFF8000));
        // Channel 1 has no calibration, so it converts to NaN.
        Assert.True(double.IsNaN(conversion.ToEngineeringArray([1, 1])[1]));
        // Two calibrations for one channel are refused.
        Assert.Throws<ArgumentException>(() => new EngineeringConversion([new(0, 1, 1), new(0, 2, 2)]));
    }

    [Fact]
    public void FromMsxe17xx_HasErrorsOnShortCircuitOrFailedSection()
    {
        // A digital snapshot with 0 in its third field has no errors and one with 4 there does; a
        // failed section flags errors even with no digital data.
        var watchdog = new WatchdogSnapshot(1, 0, true, false);
        Assert.False(SnapshotMapper.FromMsxe17xx("d", new DigitalIoSnapshot(5, 16, 0), null, watchdog, AcquisitionSource.SoapPoll).HasErrors);
        Assert.True(SnapshotMapper.FromMsxe17xx("d", new DigitalIoSnapshot(5, 16, 4), null, watchdog, AcquisitionSource.SoapPoll).HasErrors);
        Assert.True(SnapshotMapper.FromMsxe17xx("d", null, null, watchdog, AcquisitionSource.SoapPoll, aSectionFailed: true).HasErrors);
    }
}
