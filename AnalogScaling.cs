/*
 * Turns a raw count into a physical reading: the count minus 32767, divided by 32768, times the
 * gain's full-scale volts, or times 0.020 A for current channels.
 */
using System;

namespace CallaLor.MsxE;

public static class AnalogScaling
{
    public const double MidscaleCounts = 32767.0;
    public const double SpanCounts = 32768.0;                          // 2^15

    public const double CurrentFullScaleAmps = 0.020;

    /// <summary>
    /// At ±10 V, 65535 counts gives 32768 / 32768 = 1.0, so 10 V, and 32767 counts gives 0 V; an
    /// unknown gain throws from FullScaleVolts.
    /// </summary>
    public static AnalogReading ToPhysical(uint counts, AnalogGain gain, AnalogChannelType type)
        => new AnalogReading(
            (type == AnalogChannelType.Current ? CurrentFullScaleAmps : FullScaleVolts(gain))
                * ((counts - MidscaleCounts) / SpanCounts),
            type == AnalogChannelType.Current ? AnalogUnit.Amps : AnalogUnit.Volts);

    public static double FullScaleVolts(AnalogGain gain) => gain switch
    {
        AnalogGain.PlusMinus10V => 10.0,
        AnalogGain.PlusMinus5V => 5.0,
        _ => throw new ArgumentOutOfRangeException(nameof(gain), gain,
            "Unknown gain code."),
    };
}
