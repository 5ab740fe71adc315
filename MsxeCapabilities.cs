/*
 * Works out which MSX-E module a device is from its module type string and maps that model to a
 * fixed record of feature flags and channel counts. It also wraps the transducer database calls of
 * a SOAP client and defines a small device identification record. Callers pass the type string to
 * DetectModel, then pass the resulting model to ForModel, which returns one of the shared static
 * capability instances. TransducerDatabase holds the SOAP client it was built with and forwards
 * each operation to it. Each operation has an async form and a blocking synchronous form.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using CallaLor.MsxE.Soap;
namespace CallaLor.MsxE;

/// <summary>Model family derived from the module type string.</summary>
public enum MsxeDeviceModel
{
    /// <summary>
    /// Returned by DetectModel for a null, empty or unmatched type string; ForModel maps it to
    /// Empty.
    /// </summary>
    Unknown,
    /// <summary>MSX-E3701 module with transducer channels.</summary>
    Msxe3701,
    /// <summary>MSX-E1701 module (digital I/O + watchdog + counters).</summary>
    Msxe1701,
    /// <summary>MSX-E1516 digital input module with event recording.</summary>
    Msxe1516,
    /// <summary>MSX-E3011 analog input module.</summary>
    Msxe3011,
}

/// <summary>
/// Physical-model identification with per-model feature flags and channel counts.
/// </summary>
public sealed record MsxeCapabilities(
    MsxeDeviceModel Model,
    bool HasTransducer,
    bool HasDigitalIo,
    bool HasIoWatchdog,
    bool HasIncCounter,
    bool HasPwm,
    bool HasSystemTemperature,
    int TransducerChannels,
    int DigitalIoChannels,
    int IncCounterCount,
    int PwmCount,
    bool HasDigitalEvents = false,
    bool HasSynchroLatch = false,
    bool HasInputFilter = false,
    bool HasAnalogInput = false,
    bool HasAutoRefresh = false,
    bool HasSequence = false,
    bool HasInputCalibration = false,
    int AnalogInputChannels = 0)
{
    /// <summary>
    /// Checks substrings case-insensitively, accepting either the short "MX" form or the "MSX-E"
    /// form, and the first matching pair wins. For example, "msx-e3011" contains "MSX-E301" when
    /// case is ignored, so it yields Msxe3011. "MX1701" contains "MX170", so it yields Msxe1701.
    /// Because the patterns are prefixes of the model numbers, longer type strings with suffixes
    /// still match.
    /// </summary>
    public static MsxeDeviceModel DetectModel(string moduleType)
    {
        // Returns early on null, since calling Contains on a null string would throw a
        // NullReferenceException.
        if (string.IsNullOrEmpty(moduleType)) return MsxeDeviceModel.Unknown;
        if (moduleType.Contains("MX1516", System.StringComparison.OrdinalIgnoreCase) ||
            moduleType.Contains("MSX-E1516", System.StringComparison.OrdinalIgnoreCase))
            return MsxeDeviceModel.Msxe1516;
        if (moduleType.Contains("MX301", System.StringComparison.OrdinalIgnoreCase) ||
            moduleType.Contains("MSX-E301", System.StringComparison.OrdinalIgnoreCase))
            return MsxeDeviceModel.Msxe3011;
        if (moduleType.Contains("MX170", System.StringComparison.OrdinalIgnoreCase) ||
            moduleType.Contains("MSX-E170", System.StringComparison.OrdinalIgnoreCase))
            return MsxeDeviceModel.Msxe1701;
        if (moduleType.Contains("MX370", System.StringComparison.OrdinalIgnoreCase) ||
            moduleType.Contains("MSX-E370", System.StringComparison.OrdinalIgnoreCase))
            return MsxeDeviceModel.Msxe3701;
        return MsxeDeviceModel.Unknown;
    }

    /// <summary>
    /// Returns shared instances rather than new ones; the record is immutable, and a "with"
    /// expression copies it, so callers cannot alter these presets. Unknown and any undefined enum
    /// value fall through to Empty.
    /// </summary>
    public static MsxeCapabilities ForModel(MsxeDeviceModel model) => model switch
    {
        MsxeDeviceModel.Msxe1701 => Msxe1701,
        MsxeDeviceModel.Msxe3701 => Msxe3701,
        MsxeDeviceModel.Msxe1516 => Msxe1516,
        MsxeDeviceModel.Msxe3011 => Msxe3011,
        _ => Empty,
    };

    /// <summary>
    /// Eight transducer channels with no digital I/O or counters; the optional flags after PwmCount
    /// keep their default of false.
    /// </summary>
    public static readonly MsxeCapabilities Msxe3701 = new(
        MsxeDeviceModel.Msxe3701, HasTransducer: true,
        HasDigitalIo: false, HasIoWatchdog: false, HasIncCounter: false,
        HasPwm: false, HasSystemTemperature: true,
        TransducerChannels: 8, DigitalIoChannels: 0,
        IncCounterCount: 0, PwmCount: 0);

    /// <summary>
    /// Sixteen digital I/O channels, an I/O watchdog and four incremental counters; none of the
    /// optional flags are set.
    /// </summary>
    public static readonly MsxeCapabilities Msxe1701 = new(
        MsxeDeviceModel.Msxe1701, HasTransducer: false,
        HasDigitalIo: true, HasIoWatchdog: true, HasIncCounter: true,
        HasPwm: false, HasSystemTemperature: true,
        TransducerChannels: 0, DigitalIoChannels: 16,
        IncCounterCount: 4, PwmCount: 0);

    /// <summary>MSX-E1516 digital input module: 16 channels with synchro latch, input filter, and digital events.</summary>
    public static readonly MsxeCapabilities Msxe1516 = new(
        MsxeDeviceModel.Msxe1516, HasTransducer: false,
        HasDigitalIo: true, HasIoWatchdog: true, HasIncCounter: false,
        HasPwm: false, HasSystemTemperature: true,
        TransducerChannels: 0, DigitalIoChannels: 16,
        IncCounterCount: 0, PwmCount: 0,
        HasDigitalEvents: true, HasSynchroLatch: true, HasInputFilter: true);

    /// <summary>MSX-E3011 analog input module (16 channels).</summary>
    public static readonly MsxeCapabilities Msxe3011 = new(
        MsxeDeviceModel.Msxe3011, HasTransducer: false,
        HasDigitalIo: false, HasIoWatchdog: false, HasIncCounter: false,
        HasPwm: false, HasSystemTemperature: true,
        TransducerChannels: 0, DigitalIoChannels: 0,
        IncCounterCount: 0, PwmCount: 0,
        HasAnalogInput: true, HasAutoRefresh: true, HasSequence: true, HasInputCalibration: true,
        AnalogInputChannels: AnalogConfiguration.ChannelCount);

    /// <summary>
    /// Everything is false or zero, including HasSystemTemperature, which every named model sets to
    /// true. Code that checks flags therefore turns off all features for an unidentified device.
    /// </summary>
    public static readonly MsxeCapabilities Empty = new(
        Model: MsxeDeviceModel.Unknown, HasTransducer: false,
        HasDigitalIo: false, HasIoWatchdog: false, HasIncCounter: false,
        HasPwm: false, HasSystemTemperature: false,
        TransducerChannels: 0, DigitalIoChannels: 0,
        IncCounterCount: 0, PwmCount: 0);
}

/// <summary>
/// Has an internal constructor, so only code in this assembly can create it. Every member delegates
/// directly to the SOAP client with its arguments unchanged.
/// </summary>
public sealed class TransducerDatabase
{
    /// <summary>
    /// The client that every database call goes through; the constructor does not check it for
    /// null.
    /// </summary>
    private readonly Msxe370xSoapClient _mx;
    internal TransducerDatabase(Msxe370xSoapClient mx) { _mx = mx; }

    public Task DataBaseAddTransducerAsync(ulong transducerIndex, string name, ulong type, ulong frequency, ulong impedance, double veff, double sensitivity, double range, CancellationToken ct = default)
        => _mx.DataBaseAddTransducerAsync(transducerIndex, name, type, frequency, impedance, veff, sensitivity, range, ct);
    /// <summary>
    /// Blocks the calling thread until the async call finishes. It passes no cancellation token, so
    /// the wait cannot be cancelled. GetResult rethrows the original exception rather than wrapping
    /// it in an AggregateException.
    /// </summary>
    public void DataBaseAddTransducer(ulong transducerIndex, string name, ulong type, ulong frequency, ulong impedance, double veff, double sensitivity, double range) => DataBaseAddTransducerAsync(transducerIndex, name, type, frequency, impedance, veff, sensitivity, range).GetAwaiter().GetResult();

    public Task DataBaseDelTransducerAsync(ulong transducerIndex, CancellationToken ct = default)
        => _mx.DataBaseDelTransducerAsync(transducerIndex, ct);
    public void DataBaseDelTransducer(ulong transducerIndex) => DataBaseDelTransducerAsync(transducerIndex).GetAwaiter().GetResult();

    /// <summary>
    /// The returned count comes straight from the device as an unsigned 32-bit value. The index
    /// parameters elsewhere in this class are 64-bit.
    /// </summary>
    public Task<uint> DataBaseGetNumberOfTransducersAsync(CancellationToken ct = default)
        => _mx.DataBaseGetNumberOfTransducersAsync(ct);
    public uint DataBaseGetNumberOfTransducers() => DataBaseGetNumberOfTransducersAsync().GetAwaiter().GetResult();

    public Task<TransducerDbEntry> DataBaseGetTransducerInformationAsync(ulong transducerIndex, CancellationToken ct = default)
        => _mx.DataBaseGetTransducerInformationAsync(transducerIndex, ct);
    public TransducerDbEntry DataBaseGetTransducerInformation(ulong transducerIndex) => DataBaseGetTransducerInformationAsync(transducerIndex).GetAwaiter().GetResult();

    public Task<uint> DataBaseGetTransducerTypeAsync(ulong transducerIndex, CancellationToken ct = default)
        => _mx.DataBaseGetTransducerTypeAsync(transducerIndex, ct);
    public uint DataBaseGetTransducerType(ulong transducerIndex) => DataBaseGetTransducerTypeAsync(transducerIndex).GetAwaiter().GetResult();

    /// <summary>
    /// Takes no arguments, so it acts on the database as a whole rather than on a single transducer
    /// entry.
    /// </summary>
    public Task DataBaseSaveTransducersAsync(CancellationToken ct = default)
        => _mx.DataBaseSaveTransducersAsync(ct);
    public void DataBaseSaveTransducers() => DataBaseSaveTransducersAsync().GetAwaiter().GetResult();
}

/// <summary>Device identification: module type, host name and endpoint.</summary>
public sealed record MsxeDeviceInformation(
    string ModuleType,
    string Hostname,
    string Endpoint);
