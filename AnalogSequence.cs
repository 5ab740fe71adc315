using System;
using System.Threading;
using System.Threading.Tasks;
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>
/// The AddiMeasureAnalogInStartSequence acquisition of an MSX-E 301x: one
/// triggered scan through an ordered channel lineup. Start it with
/// <see cref="StartAsync"/> and always <see cref="StopAsync"/>.
/// </summary>
public sealed class AnalogSequence
{
    private readonly Msxe301xSoapClient _mx301x;

    internal AnalogSequence(Msxe301xSoapClient mx301x) => _mx301x = mx301x;

    /// <summary>
    /// Reserves, configures, and starts the sequence acquisition.
    /// </summary>
    public async Task StartAsync(SequenceOptions options, CancellationToken ct = default)
    {
        ArgumentNullException.ThrowIfNull(options);
        options.Validate();
        // More than 16 entries are refused before the device is contacted; the lineup may repeat
        // channels and keeps the caller's order.
        if (options.Channels.Count > 16)
            throw new ArgumentOutOfRangeException(nameof(options), options.Channels.Count,
                "A sequence scans at most 16 entries.");
        // Channel numbers are widened to ulong as given, and the length sent is the lineup length,
        // not a channel mask.
        var channels = new ulong[options.Channels.Count];
        for (var i = 0; i < channels.Length; i++)
            channels[i] = (ulong)options.Channels[i];
        // The conversion time and its unit reach the device verbatim, as
        // with the auto-refresh acquisition.
        var trigger = options.TriggerFields();
        // No armed state is kept, unlike the auto-refresh acquisition, so stopping has nothing
        // local to clear.
        await _mx301x.AnalogInputInitAndStartSequenceAsync(
            (ulong)channels.Length,
            channels,
            options.GainArray(),
            options.PolarityArray(),
            (ulong)options.ConversionTime,
            (ulong)options.ConversionTimeUnit,
            (ulong)options.SequenceCount,
            (ulong)options.MaxSequencesPerTransfer,
            (ulong)options.DelayMode,
            (ulong)options.DelayTimeUnit,
            (ulong)options.DelayValue,
            trigger.Source,
            trigger.Mode,
            trigger.Edge,
            trigger.Signal,
            trigger.DataMode,
            (ulong)options.DataFormat(),
            0, 0, 0,
            ct).ConfigureAwait(false);
    }

    /// <summary>Blocking form of <see cref="StartAsync"/>.</summary>
    public void Start(SequenceOptions options) =>
        StartAsync(options).GetAwaiter().GetResult();

    /// <summary>
    /// Stops the acquisition and releases the reserved resource.
    /// Idempotent: stopping a device not running one succeeds.
    /// </summary>
    public async Task StopAsync(CancellationToken ct = default)
    {
        try
        {
            // A stop that finds no sequence running, with return value -4 or -100, is swallowed so
            // repeated stops succeed; connection failures still throw.
            await _mx301x.AnalogInputStopAndReleaseSequenceAsync(ct).ConfigureAwait(false);
        }
        catch (MsxeException ex) when (AnalogAcquisitionReturnCodes.WasNotRunning(ex))
        {
        }
    }

    /// <summary>Blocking form of <see cref="StopAsync"/>.</summary>
    public void Stop() => StopAsync().GetAwaiter().GetResult();
}
