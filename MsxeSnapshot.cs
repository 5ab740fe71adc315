/*
 * Immutable records hold one reading from a measurement module: transducer values, digital I/O,
 * counters, watchdog state or analog input. SnapshotMapper wraps one kind of these in an
 * MsxeSnapshot, stamping the device id, the source and the current UTC time, and leaves the other
 * sections null. For transducer values, an optional EngineeringConversion turns each raw value
 * into an engineering value using the calibration for that array position.
 */
using CallaLor.MsxE.Soap;
using System.Runtime.Versioning;

namespace CallaLor.MsxE;

public sealed record AnalogInputSnapshot(
    IReadOnlyList<int> Channels,
    IReadOnlyList<uint> RawCounts,
    IReadOnlyList<AnalogReading> Values,
    ulong Timestamp,
    uint Counter);

public readonly record struct CounterValue(int Index, uint Value, ulong Timestamp);
public sealed record CounterSnapshot(CounterValue[] Counters);

public sealed record DigitalIoSnapshot(uint AllChannels, int ChannelCount, uint ShortCircuitStatus);

/// <summary>
/// Transducer values as read; EngineeringValues is null when no conversion was configured.
/// </summary>
public sealed record TransducerSnapshot(ulong[] Values, double[]? EngineeringValues);

/// <summary>The watchdog status word and value, with its running (bit 0) and run-down (bit 1) flags.</summary>
public sealed record WatchdogSnapshot(uint Status, uint Value, bool IsRunning, bool HasRunDown);

public readonly record struct ChannelCalibration(int Channel, double Sensitivity, double Range);

public sealed class EngineeringConversion
{
    private readonly Dictionary<int, ChannelCalibration> _byChannel;

    /// <summary>
    /// ToDictionary keys calibrations by Channel, so two entries for the same channel throw an
    /// ArgumentException here.
    /// </summary>
    public EngineeringConversion(IEnumerable<ChannelCalibration> calibrations) =>
        _byChannel = calibrations.ToDictionary(c => c.Channel);

    public double ToEngineering(int channel, ulong raw)
    {
        // A channel with no calibration yields NaN instead of throwing, so the result array still
        // has one slot per raw value.
        if (!_byChannel.TryGetValue(channel, out var cal))
            return double.NaN;
        // For example, raw 16384 with range 10 and sensitivity 2 gives 16384 / 32768 × 10 × 1 = 5,
        // while raw 0xFFFF8000 reads as -32768 and gives -10.
        return Formula(raw, cal.Sensitivity, cal.Range);
    }

    public double[] ToEngineeringArray(ulong[] raw)
    {
        var result = new double[raw.Length];
        // Array position i is used as the channel number, so calibrations must use zero-based
        // channels in the same order as raw.
        for (var i = 0; i < raw.Length; i++)
            result[i] = ToEngineering(i, raw[i]);
        return result;
    }

    // The low 32 bits of raw hold a signed count, so they are reinterpreted as int.
    public double Formula(ulong raw, double sensitivity, double range) =>
        (int)(uint)raw / 32768.0 * range * (sensitivity / 2.0);
}

public sealed record MsxeSnapshot
{
    public string DeviceId { get; init; } = "";
    /// <summary>
    /// The mapper sets this to the UTC time of mapping, not to any timestamp reported by the
    /// device.
    /// </summary>
    public DateTimeOffset CapturedAt { get; init; }
    public AcquisitionSource Source { get; init; }
    public TransducerSnapshot? Transducer { get; init; }
    public DigitalIoSnapshot? DigitalIo { get; init; }
    public CounterSnapshot? Counters { get; init; }
    public WatchdogSnapshot? Watchdog { get; init; }
    public AnalogInputSnapshot? AnalogInput { get; init; }
    public bool HasErrors { get; init; }
}

public static class SnapshotMapper
{
    public static MsxeSnapshot FromValues(string deviceId, ulong[] values, AcquisitionSource source,
        EngineeringConversion? conversion) => new()
        {
            DeviceId = deviceId,
            CapturedAt = DateTimeOffset.UtcNow,
            Source = source,
            Transducer = new TransducerSnapshot(values, conversion?.ToEngineeringArray(values)),
            HasErrors = false,
        };

    public static MsxeSnapshot FromValues(string deviceId, ulong[] values, AcquisitionSource source) =>
        FromValues(deviceId, values, source, conversion: null);

    public static MsxeSnapshot FromMsxe17xx(string deviceId, DigitalIoSnapshot? digital, CounterSnapshot? counters,
        WatchdogSnapshot watchdog, AcquisitionSource source, bool aSectionFailed = false) => new()
    {
        DeviceId = deviceId,
        CapturedAt = DateTimeOffset.UtcNow,
        Source = source,
        DigitalIo = digital,
        Counters = counters,
        Watchdog = watchdog,
        HasErrors = (digital?.ShortCircuitStatus ?? 0) != 0 || aSectionFailed
    };

    public static MsxeSnapshot FromMsxe3011(string deviceId, AnalogInputSnapshot analog, AcquisitionSource source) => new()
    {
        DeviceId = deviceId,
        CapturedAt = DateTimeOffset.UtcNow,
        Source = source,
        AnalogInput = analog,
        HasErrors = false
    };
}
