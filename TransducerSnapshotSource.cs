using System;
using System.Threading;
using System.Threading.Tasks;
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// Status-polling snapshot source for the MSXe-370x transducer interface. <see cref="PrepareAsync"/> runs the one-time InitAndStartAutoRefresh handshake; thereafter <see cref="ReadAsync"/> reads the whole acquired block with GetAutoRefreshValues in a single call.
internal sealed class TransducerSnapshotSource : ISnapshotSource
{
    private readonly string _deviceId;
    private readonly Msxe370xSoapClient _mx;
    private readonly PollingOptions _options;
    private volatile bool _armed;
    private volatile bool _released;

    // Serializes Prepare against Release so the device is never released while a (re)arm is in flight, and a disposed source is never re-armed.
    private readonly SemaphoreSlim _armGate = new SemaphoreSlim(1, 1);

    internal TransducerSnapshotSource(string deviceId, Msxe370xSoapClient mx, PollingOptions options)
    {
        _deviceId = deviceId;
        _mx = mx;
        _options = options;
    }

    public async Task PrepareAsync(CancellationToken ct)
    {
        // The unlocked check skips the gate once armed; the check is repeated under the gate
        // because two callers can both pass this one.
        if (_armed)
            return;

        // Checked before waiting so a released source fails fast instead of queuing on the gate.
        ThrowIfReleased();
        await _armGate.WaitAsync(ct).ConfigureAwait(false);
        try
        {
            if (_armed)
                return;

            ThrowIfReleased();

            var ar = _options.AutoRefresh;
            // Use the configured selection index, or the one the device reports for type 0 when asked to auto-resolve.
            var transducerSelection = ar.TransducerSelection;
            if (ar.AutoResolveTransducer)
            {
                // Selection index for type 0 as the device reports it; the configured
                // TransducerSelection is ignored in this case.
                var info = await _mx.TransducerGetTypeInformationAsync(0UL, ct).ConfigureAwait(false);
                transducerSelection = info.SelectionIndex;
            }

            // The three trailing arguments are passed as 0.
            await _mx.TransducerInitAndStartAutoRefreshAsync(
                transducerSelection,
                ar.ChannelMask,
                ar.AverageMode,
                ar.AverageValue,
                ar.DivisionFactor,
                ar.TriggerAction,
                ar.HardwareTriggerCount,
                ar.HardwareTriggerFilterTime,
                ar.ByTriggerNbrOfSeqToAcquire,
                ar.DataFormat,
                0UL, 0UL, 0UL,
                ct).ConfigureAwait(false);

            // Set only after the device call returns, so a failed or cancelled arm leaves the
            // source unarmed and the next Prepare tries again.
            _armed = true;
        }
        finally
        {
            _armGate.Release();
        }
    }

    /// Reads the current acquired transducer block in one round trip and maps it to a snapshot using the configured conversion.
    /// <param name="ct">Cancels the request when signalled.</param>
    public async Task<MsxeSnapshot> ReadAsync(CancellationToken ct)
    {
        var values = await _mx.TransducerGetAutoRefreshValuesAsync(ct).ConfigureAwait(false);
        // No arm check happens here; callers are expected to run PrepareAsync first.
        return SnapshotMapper.FromValues(_deviceId, values, AcquisitionSource.SoapPoll, _options.Conversion);
    }

    public async Task ReleaseAsync()
    {
        // No cancellation token is taken, so teardown always waits its turn behind an in-flight
        // Prepare.
        await _armGate.WaitAsync().ConfigureAwait(false);
        try
        {
            // Mark released under the gate so a racing Prepare cannot re-arm the device after this point.
            _released = true;

            if (!_armed)
                return;

            // Cleared before the stop call, so a stop that throws is not attempted a second time.
            _armed = false;
            try
            {
                await _mx.TransducerStopAndReleaseAutoRefreshAsync().ConfigureAwait(false);
            }
            catch (MsxeException)
            {
                // Best effort on teardown.
            }
        }
        finally
        {
            _armGate.Release();
        }
    }

    private static void ThrowDisposed() => throw new ObjectDisposedException("PollingSession",
        "The polling session has been disposed; create a new one to poll this device again.");

    private void ThrowIfReleased()
    {
        if (_released)
            ThrowDisposed();
    }
}
