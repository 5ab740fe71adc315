/*
 * Holds the settings shared by analog acquisition modes: the channels to sample, a default gain
 * and polarity with per-channel overrides, the conversion time and its unit, and the trigger
 * settings. Derived option types add their own DataFormat bits and extend Validate. Only Validate
 * enforces the channel range and the minimum conversion time, so options should be validated
 * before the mask, the per-channel arrays and the trigger fields are sent to a device.
 */
using System;
using System.Collections.Generic;

namespace CallaLor.MsxE;

public abstract class AnalogAcquisitionOptions
{
    private const int MinimumConversionTimeMicroseconds = 10;
    private const int MaximumAverageValue = 255;
    private const int MaximumChannel = 15;

    public IReadOnlyList<int> Channels { get; init; } = Array.Empty<int>();

    public AnalogGain DefaultGain { get; init; } = AnalogGain.PlusMinus10V;
    public IReadOnlyDictionary<int, AnalogGain> GainOverrides { get; init; }
        = new Dictionary<int, AnalogGain>();

    public AnalogPolarity DefaultPolarity { get; init; } = AnalogPolarity.Bipolar;
    public IReadOnlyDictionary<int, AnalogPolarity> PolarityOverrides { get; init; }
        = new Dictionary<int, AnalogPolarity>();

    public int ConversionTime { get; init; } = 100;
    public ConversionTimeUnit ConversionTimeUnit { get; init; }

    public TriggerMode TriggerMode { get; init; } = TriggerMode.OneShot;
    public TriggerEdge TriggerEdge { get; init; } = TriggerEdge.Rising;
    public TriggerSource TriggerSource { get; init; }

    public bool IncludeTimestamp { get; init; }
    public bool UseDeviceFloat { get; init; }

    /// <summary>
    /// Looks the channel up in GainOverrides and falls back to DefaultGain, so an override for
    /// channel 3 changes only channel 3; PolarityFor follows the same rule.
    /// </summary>
    public AnalogGain GainFor(int channel) => GainOverrides.TryGetValue(channel, out var gain) ? gain : DefaultGain;

    public AnalogPolarity PolarityFor(int channel)
        => PolarityOverrides.TryGetValue(channel, out var polarity) ? polarity : DefaultPolarity;

    /// <summary>
    /// Sets one bit per selected channel: Channels {0, 3} gives 0b1001 = 9, and a channel listed
    /// twice sets its bit only once.
    /// </summary>
    public uint ChannelMask()
    {
        uint mask = 0;
        foreach (var channel in Channels)
            mask |= (uint)1 << channel;
        return mask;
    }

    /// <summary>
    /// Each derived type packs its own flag bits here, and Device passes the same value to its
    /// streaming frame parsers.
    /// </summary>
    public abstract uint DataFormat();

    public virtual void Validate()
    {
        if (Channels.Count == 0)
            throw new ArgumentException("At least one channel must be selected.", nameof(Channels));

        foreach (var channel in Channels)
            if (channel is < 0 or > MaximumChannel)
                throw new ArgumentOutOfRangeException(nameof(Channels), channel,
                    $"Channel must be between 0 and {MaximumChannel}.");

        // An unknown unit throws inside ConversionTimeInMicroseconds before the minimum check
        // runs. For example, 5 Microseconds gives 5, which is below 10 and throws, while 1
        // Milliseconds gives 1000 and passes.
        var conversionTimeInMicroseconds = ConversionTimeInMicroseconds();
        if (conversionTimeInMicroseconds < MinimumConversionTimeMicroseconds)
            throw new ArgumentOutOfRangeException(nameof(ConversionTime), ConversionTime,
                $"Conversion time must be at least {MinimumConversionTimeMicroseconds} microseconds; " +
                $"{ConversionTime} {ConversionTimeUnit} is {conversionTimeInMicroseconds} us.");
    }

    /// <summary>
    /// The long constants make the product 64-bit, so 3000 Seconds gives 3,000,000,000 us without
    /// int overflow.
    /// </summary>
    public long ConversionTimeInMicroseconds() => ConversionTimeUnit switch
    {
        ConversionTimeUnit.Microseconds => ConversionTime,
        ConversionTimeUnit.Milliseconds => ConversionTime * 1_000L,
        ConversionTimeUnit.Seconds => ConversionTime * 1_000_000L,
        _ => throw new ArgumentOutOfRangeException(nameof(ConversionTimeUnit), ConversionTimeUnit,
            "Unknown conversion-time unit."),
    };

    /// <summary>
    /// Both arrays always hold 16 entries indexed by channel number, unselected channels included,
    /// and each entry is the enum's numeric value.
    /// </summary>
    internal ulong[] GainArray() => PerChannel(channel => (ulong)GainFor(channel));
    internal ulong[] PolarityArray() => PerChannel(channel => (ulong)PolarityFor(channel));

    /// <summary>
    /// With no trigger source every field is zero; any other source passes source, mode and edge as
    /// their enum values and sets the last two fields to 1.
    /// </summary>
    internal (ulong Source, ulong Mode, ulong Edge, ulong Signal, ulong DataMode) TriggerFields()
        => TriggerSource != TriggerSource.None
            ? ((ulong)TriggerSource, (ulong)TriggerMode, (ulong)TriggerEdge, 1UL, 1UL)
            : (0, 0, 0, 0, 0);

    private ulong[] PerChannel(Func<int, ulong> select)
    {
        var values = new ulong[MaximumChannel + 1];
        for (var channel = 0; channel < values.Length; channel++)
            values[channel] = select(channel);
        return values;
    }

    private protected static void ValidateAverageValue(int averageValue)
    {
        if (averageValue is < 0 or > MaximumAverageValue)
            throw new ArgumentOutOfRangeException(nameof(averageValue), averageValue,
                $"Average value must be between 0 and {MaximumAverageValue}.");
    }
}
