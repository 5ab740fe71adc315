/*
 * Pairs a measured value with its unit and converts only between amps and milliamps; any other
 * pair of differing units throws.
 */
using System;

namespace CallaLor.MsxE;

public readonly record struct AnalogReading(double Value, AnalogUnit Unit)
{
    /// <summary>
    /// A reading already in the target unit is returned unchanged; 0.012 A converted to Milliamps
    /// gives 12 mA.
    /// </summary>
    public AnalogReading To(AnalogUnit target) => (Unit, target) switch
    {
        _ when target == Unit => this,
        (AnalogUnit.Amps, AnalogUnit.Milliamps) => new AnalogReading(Value * 1000.0, target),
        (AnalogUnit.Milliamps, AnalogUnit.Amps) => new AnalogReading(Value / 1000.0, target),
        _ => throw new ArgumentException($"Cannot convert {Unit} to {target}: they measure different quantities.",
            nameof(target)),
    };
}
