namespace CallaLor.MsxE;

/// <summary>One decoded analog datagram of a sequence or auto-refresh stream.</summary>
/// <param name="Seconds">Timestamp seconds; 0 without a timestamp.</param>
/// <param name="Fraction">The timestamp's second word, as the module sent it.</param>
/// <param name="Counter">Acquisition counter; 0 where the layout carries none.</param>
/// <param name="SequenceCounter">The sequence counter, when the format carries one.</param>
/// <param name="Samples">Raw samples, one per channel, unless the format uses device floats.</param>
/// <param name="Values">Device floats, one per channel, when the format uses them.</param>
public readonly record struct AnalogFrame(ulong Seconds, uint Fraction, uint Counter, uint? SequenceCounter,
    uint[]? Samples, float[]? Values);
