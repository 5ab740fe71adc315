using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>
/// Classifies the return codes of the AnalogInput auto-refresh and sequence
/// STOP calls that can be swallowed when the call finds nothing running; see
/// <see cref="AnalogAutoRefresh.StopAsync"/> for why one list covers both.
/// </summary>
internal static class AnalogAcquisitionReturnCodes
{
    /// <summary>
    /// The return codes a stop swallows: <c>-4</c> and <c>-100</c>.
    /// A connection failure is never swallowed.
    /// </summary>
    private static readonly int[] NotRunning = [-4, -100];

    /// <summary>
    /// Only a device-reported code in the list counts as "not running"; a connection failure with
    /// the same code is still thrown.
    /// </summary>
    internal static bool WasNotRunning(MsxeException ex) =>
        !ex.IsConnectionFailure && Array.IndexOf(NotRunning, ex.ReturnValue) >= 0;
}

/// <summary>
/// The AddiMeasureAnalogInAutoRefresh acquisition of an MSX-E 301x: one
/// shared armed configuration, read back on demand. Start it with
/// <see cref="StartAsync"/>, read <see cref="ReadAsync"/>, and always
/// <see cref="StopAsync"/>.
/// </summary>
public sealed class AnalogAutoRefresh
{
    private readonly Msxe301xSoapClient _mx301x;
    private readonly AnalogConfiguration _configuration;
    private ArmedAutoRefresh? _armed;

    internal AnalogAutoRefresh(Msxe301xSoapClient mx301x, AnalogConfiguration configuration)
    {
        _mx301x = mx301x;
        _configuration = configuration;
    }

    /// <summary>
    /// The channels armed by the last <see cref="StartAsync"/>, ascending,
    /// or empty when nothing is running.
    /// </summary>
    public IReadOnlyList<int> ArmedChannels => _armed?.Channels ?? Array.Empty<int>();

    /// <summary>
    /// Reserves, configures, and starts a background measurement.
    /// </summary>
    public async Task StartAsync(AutoRefreshOptions options, CancellationToken ct = default)
    {
        ArgumentNullException.ThrowIfNull(options);
        // Options are validated before any device call, so invalid options never reserve the
        // acquisition.
        options.Validate();
        // Scale against the wiring actually configured rather than assuming
        // voltage, which would misreport a current-input module.
        var types = await _configuration.GetChannelTypesAsync(ct).ConfigureAwait(false);
        // The auto-refresh call takes the three trailing zero arguments as fixed values.
        var trigger = options.TriggerFields();
        await _mx301x.AnalogInputInitAndStartAutoRefreshAsync(
            options.ChannelMask(),
            options.GainArray(),
            options.PolarityArray(),
            (ulong)options.AverageMode,
            (ulong)options.AverageValue,
            (ulong)options.ConversionTime,
            (ulong)options.ConversionTimeUnit,
            trigger.Source,
            trigger.Mode,
            trigger.Edge,
            trigger.Signal,
            trigger.DataMode,
            (ulong)options.DataFormat(),
            0, 0, 0,
            ct).ConfigureAwait(false);
        // The armed state is recorded only after the device accepted the start, so a failed start
        // leaves the previous state unchanged.
        _armed = new ArmedAutoRefresh(AscendingChannels(options), options, types);
    }

    /// <summary>Blocking form of <see cref="StartAsync"/>.</summary>
    public void Start(AutoRefreshOptions options) =>
        StartAsync(options).GetAwaiter().GetResult();

    /// <summary>
    /// Reads the latest measurement: one value per armed channel, ascending,
    /// each scaled with the gain its own slot was configured with and the
    /// wiring the device reports for it.
    /// </summary>
    public async Task<AnalogAutoRefreshSample> ReadAsync(CancellationToken ct = default)
    {
        // Reading before a start fails rather than guessing gains or wiring.
        var armed = _armed ?? throw new InvalidOperationException(
            "No auto-refresh acquisition is running on this feature: call StartAsync first. " +
            "The device's reply carries no gain or wiring information, so its values cannot be " +
            "scaled without the configuration they were acquired with.");
        var reply = await _mx301x.AnalogInputGetAutoRefreshValuesAsync(ct).ConfigureAwait(false);
        var armedCount = armed.Channels.Length;
        // A sixteen-value reply with fewer channels armed holds every slot,
        // so a channel's value sits at its channel number rather than its rank.
        var byChannelIndex = reply.Values.Length == AnalogConfiguration.ChannelCount && armedCount != AnalogConfiguration.ChannelCount;
        // A reply shorter than the armed list is reported as a device error with return value -1.
        if (reply.Values.Length < armedCount)
            throw ShortReply(reply.Values.Length, armedCount);
        var raw = new uint[armedCount];
        var values = new AnalogReading[armedCount];
        for (var i = 0; i < armedCount; i++)
        {
            var channel = armed.Channels[i];
            raw[i] = (uint)reply.Values[byChannelIndex ? channel : i];
            // Each value uses the gain configured for its own channel and the wiring read at start
            // time, not at read time.
            values[i] = AnalogScaling.ToPhysical(raw[i], armed.Options.GainFor(channel), armed.TypeOf(channel));
        }
        return new AnalogAutoRefreshSample(reply.TimeStampHigh, (uint)reply.TimeStampLow,
            (uint)reply.CounterValue, armed.Channels, raw, values);
    }

    private static MsxeException ShortReply(int received, int armed) => new(
        $"AnalogInputGetAutoRefreshValues answered with {received} values for an " +
        $"acquisition covering {armed} channels.",
        returnValue: -1);

    /// <summary>Blocking form of <see cref="ReadAsync"/>.</summary>
    public AnalogAutoRefreshSample Read() => ReadAsync().GetAwaiter().GetResult();

    /// <summary>
    /// Stops the measurement and releases the reserved resources.
    /// Idempotent: stopping a device not running one succeeds, and clears
    /// what <see cref="ArmedChannels"/> reports.
    /// </summary>
    public async Task StopAsync(CancellationToken ct = default)
    {
        try
        {
            await _mx301x.AnalogInputStopAndReleaseAutoRefreshAsync(ct).ConfigureAwait(false);
        }
        catch (MsxeException ex) when (AnalogAcquisitionReturnCodes.WasNotRunning(ex))
        {
        }
        finally
        {
            // Whatever the stop said, the device's state there is not ours to
            // keep claiming: if this copy of the configuration were wrong, the
            // next read would scale its values with the wrong gains.
            _armed = null;
        }
    }

    /// <summary>Blocking form of <see cref="StopAsync"/>.</summary>
    public void Stop() => StopAsync().GetAwaiter().GetResult();

    private static int[] AscendingChannels(AutoRefreshOptions options)
    {
        var mask = options.ChannelMask();
        var channels = new List<int>();
        // The result is always ascending, which is the order ReadAsync relies on to align raw
        // values, scaled values and channels.
        for (var channel = 0; channel < AnalogConfiguration.ChannelCount; channel++)
            if ((mask & (1u << channel)) != 0) channels.Add(channel);
        return [.. channels];
    }

    /// <summary>
    /// The armed channels plus the options and wiring they were armed with.
    /// A channel beyond the wiring read back is taken as voltage.
    /// </summary>
    private sealed record ArmedAutoRefresh(
        int[] Channels,
        AutoRefreshOptions Options,
        IReadOnlyList<AnalogChannelType> Types)
    {
        /// <summary>
        /// A channel beyond the wiring list read back falls back to voltage.
        /// </summary>
        internal AnalogChannelType TypeOf(int channel) =>
            channel < Types.Count ? Types[channel] : AnalogChannelType.Voltage;
    }
}

/// <summary>
/// One measurement of an auto-refresh acquisition. Channels holds the armed
/// channels in ascending order and the three readings are slot-aligned.
/// </summary>
public readonly record struct AnalogAutoRefreshSample(
    ulong TimestampSeconds,
    uint TimestampMicroseconds,
    uint Counter,
    IReadOnlyList<int> Channels,
    IReadOnlyList<uint> RawCounts,
    IReadOnlyList<AnalogReading> Values)
{
    /// <summary>The device timestamp, seconds in the high 32 bits.</summary>
    public ulong Timestamp => (TimestampSeconds << 32) | TimestampMicroseconds;
}
