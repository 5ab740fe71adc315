/*
 * Drives snapshot acquisition for one device through an ISnapshotSource. Each read awaits the
 * source's prepare step and then its read step, then reports the outcome through the two events.
 * SnapshotsAsync repeats that read with a pause between cycles. Disposal sets a flag that is
 * checked before each read, and it releases the source once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using CallaLor.MsxE.Soap;
using System.Threading;
using System.Threading.Tasks;

namespace CallaLor.MsxE;

public sealed record PollingOptions
{
    /// <summary>
    /// This pause is taken after each snapshot is yielded, so one cycle lasts the read time plus
    /// this interval. With the 200 ms default and a 50 ms read, snapshots arrive about every 250
    /// ms.
    /// </summary>
    public TimeSpan Interval { get; init; } = TimeSpan.FromMilliseconds(200);
    public TimeSpan Timeout { get; init; } = TimeSpan.FromSeconds(5);
    public EngineeringConversion Conversion { get; init; }
    public AutoRefreshConfig AutoRefresh { get; init; } = new();
    public AutoRefreshOptions AnalogInput { get; init; }
}

/// <summary>
/// Polling parameters for the auto-refresh task.
/// Defaults: automatic transducer resolution, channel mask 0xFFFF, division factor 10.
/// </summary>
public sealed record AutoRefreshConfig
{
    public bool AutoResolveTransducer { get; init; } = true;
    public ulong TransducerSelection { get; init; }
    public ulong ChannelMask { get; init; } = 0xFFFF;
    public ulong AverageMode { get; init; }
    public ulong AverageValue { get; init; }
    public ulong DivisionFactor { get; init; } = 10;
    public ulong TriggerAction { get; init; }
    public ulong HardwareTriggerCount { get; init; }
    public ulong HardwareTriggerFilterTime { get; init; }
    public ulong ByTriggerNbrOfSeqToAcquire { get; init; }
    public ulong DataFormat { get; init; }
}

/// <summary>
/// Continuous polling of the device's engineering values. Each cycle prepares the snapshot
/// source and then reads one snapshot; SnapshotsAsync repeats this at the configured interval
/// until it is cancelled or the session is disposed.
/// </summary>
public sealed class PollingSession : IAsyncDisposable
{
    private readonly ISnapshotSource _source;

    internal PollingSession(ISnapshotSource source, PollingOptions options)
    {
        _source = source;
        Options = options;
    }

    internal PollingSession(string deviceId, Msxe370xSoapClient mx, PollingOptions options)
        : this(new TransducerSnapshotSource(deviceId, mx, options), options)
    { }

    public PollingOptions Options { get; }

    public event EventHandler<MsxeSnapshot> SnapshotReady;
    public event EventHandler<Exception> AcquisitionError;

    private readonly object _sync = new object();
    private Task _disposeTask;
    private volatile bool _disposed;

    public async Task<MsxeSnapshot> ReadSnapshotAsync(CancellationToken ct = default)
    {
        ThrowIfDisposed();
        MsxeSnapshot snapshot;
        try
        {
            await _source.PrepareAsync(ct);
            snapshot = await _source.ReadAsync(ct);
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            // The filter above leaves out cancellation, so a cancelled read raises no
            // AcquisitionError. Any other failure is reported to subscribers first and then
            // rethrown with its original stack.
            AcquisitionError?.Invoke(this, ex);
            throw;
        }
        SnapshotReady?.Invoke(this, snapshot);
        return snapshot;
    }

    public ValueTask DisposeAsync()
    {
        // The flag is set before the lock is taken. Reads that start from now fail in
        // ThrowIfDisposed, and the SnapshotsAsync loop stops at its next check.
        _disposed = true;

        Task dispose;
        lock (_sync)
        {
            // The ??= inside the lock starts DisposeCoreAsync only on the first call. Later or
            // concurrent calls get the same task, so release runs once.
            dispose = _disposeTask ??= Task.Run(DisposeCoreAsync);
        }

        return new ValueTask(dispose);
    }

    private async Task DisposeCoreAsync()
    {
        try
        {
            // The finally below disposes the source even if releasing it throws. The release
            // exception still reaches whoever awaits the dispose task.
            await _source.ReleaseAsync().ConfigureAwait(false);
        }
        finally
        {
            (_source as IDisposable)?.Dispose();
        }
    }

    public async IAsyncEnumerable<MsxeSnapshot> SnapshotsAsync([EnumeratorCancellation] CancellationToken ct = default)
    {
        while (!ct.IsCancellationRequested && !_disposed)
        {
            MsxeSnapshot snapshot;
            // Cancellation and disposal end the sequence without an exception. Any other failure
            // propagates to the consumer after ReadSnapshotAsync has raised AcquisitionError.
            try { snapshot = await ReadSnapshotAsync(ct); }
            catch (OperationCanceledException) { yield break; }
            catch (ObjectDisposedException) { yield break; }
            yield return snapshot;

            try { await Task.Delay(Options.Interval, ct); }
            catch (OperationCanceledException) { yield break; }
        }
    }

    private void ThrowIfDisposed()
    {
        if (_disposed)
        {
            throw new ObjectDisposedException(nameof(PollingSession),
                "The polling session has been disposed; create a new one to poll this device again.");
        }
    }
}
