using System.Threading.Channels;
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>
///     Internal snapshot source driving the MSX-E 1516 device types.
/// </summary>
internal sealed class Msxe1516SnapshotSource : ISnapshotSource
{
    private readonly string _deviceId;
    private readonly Msxe1516SoapClient _mx;
    private readonly int _digitalChannels;
    private readonly bool _hasWatchdog;

    internal Msxe1516SnapshotSource(string deviceId, Msxe1516SoapClient mx, int digitalChannels,
                                    bool hasWatchdog = true)
    {
        _deviceId        = deviceId;
        _mx              = mx;
        _digitalChannels = digitalChannels;
        _hasWatchdog     = hasWatchdog;
    }

    public Task PrepareAsync(CancellationToken ct) => Task.CompletedTask;

    /// <summary>
    ///     One cycle: the digital input word, its short-circuit state and the watchdog state;
    ///     no counters.
    /// </summary>
    public async Task<MsxeSnapshot> ReadAsync(CancellationToken ct)
    {
        Task<uint>? allChannels = null;
        Task<uint>? shortCircuit = null;
        Task<IoWatchdogStatus>? watchdog = null;
        // No digital channels means no digital calls and no digital field in the snapshot.
        if (_digitalChannels > 0)
        {
            allChannels  = _mx.DigitalIOReadAllChannelsValueAsync(ct);
            shortCircuit = _mx.DigitalIOTestShortCircuitAsync(0, ct);
        }

        if (_hasWatchdog)
            watchdog = _mx.IOWatchdogGetStatusAndValueAsync(0, ct);

        var pending = new System.Collections.Generic.List<Task>(3);
        if (allChannels is not null)  pending.Add(allChannels);
        if (shortCircuit is not null) pending.Add(shortCircuit);
        if (watchdog is not null)     pending.Add(watchdog);

        // All calls run concurrently; waiting for every one lets one fault leave the others'
        // results usable.
        await WhenAllSettledAsync(pending).ConfigureAwait(false);
        // Cancellation is raised only after every call has settled, so no task is left running
        // unobserved.
        ct.ThrowIfCancellationRequested();

        var aSectionFailed = false;
        DigitalIoSnapshot? digital = null;
        if (allChannels is not null && shortCircuit is not null)
        {
            var allOk   = Harvest(allChannels,  out var levels);
            var shortOk = Harvest(shortCircuit, out var shorts);
            // A failed short-circuit read keeps the input word and passes a zero short-circuit
            // mask.
            if (allOk) digital = new DigitalIoSnapshot(levels, _digitalChannels, shorts);
            // True marks a cycle where a digital call faulted; the watchdog below sets it the same
            // way.
            aSectionFailed = !allOk || !shortOk;
        }

        WatchdogSnapshot? watchdogField = null;
        if (watchdog is not null)
        {
            if (Harvest(watchdog, out var wd))
                watchdogField = new WatchdogSnapshot(wd.Status, wd.Value,
                    (wd.Status & 1u) != 0,
                    (wd.Status & 2u) != 0);
            else
                aSectionFailed = true;
        }

        return SnapshotMapper.FromMsxe17xx(
            _deviceId,
            digital,
            null,
            watchdogField,
            AcquisitionSource.SoapPoll,
            aSectionFailed);
    }

    /// <summary>
    ///     Awaits every acquisition and lets the per-call exceptions rest.
    /// </summary>
    private static async Task WhenAllSettledAsync(System.Collections.Generic.List<Task> pending)
    {
        foreach (var task in pending)
        {
            try { await task.ConfigureAwait(false); } catch (Exception) { }
        }
    }

    /// <summary>
    ///     The harvested value; <see langword="false" /> when the call faulted.
    /// </summary>
    /// <remarks>
    ///     A cancelled call is not a fault: it is rethrown as cancellation.
    /// </remarks>
    private static bool Harvest<T>(Task<T> task, out T value)
    {
        // Checked first: a cancelled task is neither successful nor a fault here.
        if (task.IsCanceled)
            throw new OperationCanceledException();
        if (task.IsCompletedSuccessfully)
        {
            value = task.Result;
            return true;
        }

        value = default!;
        return false;
    }

    public Task ReleaseAsync() => Task.CompletedTask;
}

/// <summary>
///     Internal snapshot source driving the MSX-E 17xx device types.
/// </summary>
internal sealed class Msxe17xxSnapshotSource : ISnapshotSource
{
    private readonly string _deviceId;
    private readonly Msxe17xxSoapClient _mx;
    private readonly int _digitalChannels;
    private readonly int _counterCount;
    private readonly bool _hasWatchdog;

    internal Msxe17xxSnapshotSource(string deviceId, Msxe17xxSoapClient mx, int digitalChannels,
                                    int counterCount, bool hasWatchdog = true)
    {
        _deviceId        = deviceId;
        _mx              = mx;
        _digitalChannels = digitalChannels;
        _counterCount    = counterCount;
        _hasWatchdog     = hasWatchdog;
    }

    public Task PrepareAsync(CancellationToken ct) => Task.CompletedTask;

    /// <summary>
    ///     One cycle: the digital input word, its short-circuit state, the counters and the
    ///     watchdog state.
    /// </summary>
    public async Task<MsxeSnapshot> ReadAsync(CancellationToken ct)
    {
        Task<uint>? allChannels = null;
        Task<uint>? shortCircuit = null;
        Task<IoWatchdogStatus>? watchdog = null;
        // Counters are indexed from zero; a count of zero gives an empty array and no counter
        // field.
        var counters = new Task<IncCounterValue>[_counterCount];
        if (_digitalChannels > 0)
        {
            allChannels  = _mx.DigitalIOReadAllChannelsValueAsync(ct);
            shortCircuit = _mx.DigitalIOTestShortCircuitAsync(0, ct);
        }

        for (int i = 0; i < _counterCount; i++)
            counters[i] = _mx.MFIncCounterRead32BitValueAsync((ulong) i, ct);

        if (_hasWatchdog)
            watchdog = _mx.IOWatchdogGetStatusAndValueAsync(0, ct);

        var pending = new System.Collections.Generic.List<Task>(counters.Length + 3);
        if (allChannels is not null)  pending.Add(allChannels);
        if (shortCircuit is not null) pending.Add(shortCircuit);
        pending.AddRange(counters);
        if (watchdog is not null)     pending.Add(watchdog);

        await WhenAllSettledAsync(pending).ConfigureAwait(false);
        ct.ThrowIfCancellationRequested();

        var aSectionFailed = false;
        DigitalIoSnapshot? digital = null;
        if (allChannels is not null && shortCircuit is not null)
        {
            var allOk   = Harvest(allChannels,  out var levels);
            var shortOk = Harvest(shortCircuit, out var shorts);
            if (allOk) digital = new DigitalIoSnapshot(levels, _digitalChannels, shorts);
            aSectionFailed = !allOk || !shortOk;
        }

        CounterSnapshot? counterField = null;
        if (counters.Length > 0)
        {
            var values = new System.Collections.Generic.List<CounterValue>(counters.Length);
            for (int i = 0; i < counters.Length; i++)
            {
                // A faulted counter is left out rather than marking the cycle, so the snapshot
                // holds only the counters that answered, each with its own index.
                if (Harvest(counters[i], out var counter))
                    values.Add(new CounterValue(i, counter.Value, counter.Timestamp));
            }

            if (values.Count > 0)
                counterField = new CounterSnapshot(values.ToArray());
        }

        WatchdogSnapshot? watchdogField = null;
        if (watchdog is not null)
        {
            if (Harvest(watchdog, out var wd))
                watchdogField = new WatchdogSnapshot(wd.Status, wd.Value,
                    (wd.Status & 1u) != 0,
                    (wd.Status & 2u) != 0);
            else
                aSectionFailed = true;
        }

        return SnapshotMapper.FromMsxe17xx(
            _deviceId,
            digital,
            counterField,
            watchdogField,
            AcquisitionSource.SoapPoll,
            aSectionFailed);
    }

    /// <summary>
    ///     Awaits every acquisition and lets the per-call exceptions rest.
    /// </summary>
    private static async Task WhenAllSettledAsync(System.Collections.Generic.List<Task> pending)
    {
        foreach (var task in pending)
        {
            try { await task.ConfigureAwait(false); } catch (Exception) { }
        }
    }

    /// <summary>
    ///     The harvested value; <see langword="false" /> when the call faulted.
    /// </summary>
    /// <remarks>
    ///     A cancelled call is not a fault: it is rethrown as cancellation.
    /// </remarks>
    private static bool Harvest<T>(Task<T> task, out T value)
    {
        if (task.IsCanceled)
            throw new OperationCanceledException();
        if (task.IsCompletedSuccessfully)
        {
            value = task.Result;
            return true;
        }

        value = default!;
        return false;
    }

    public Task ReleaseAsync() => Task.CompletedTask;
}

/// <summary>
///     Internal snapshot source driving the dynamic MSX-E 3011 device types.
/// </summary>
internal sealed class Msxe3011SnapshotSource : ISnapshotSource
{
    private readonly string _deviceId;
    private readonly AnalogAutoRefresh _autoRefresh;
    private readonly AutoRefreshOptions _options;

    private volatile bool _armed;
    private volatile bool _released;
    private readonly SemaphoreSlim _armGate = new(1, 1);

    internal Msxe3011SnapshotSource(string deviceId, AnalogAutoRefresh autoRefresh, AutoRefreshOptions options)
    {
        _deviceId    = deviceId;
        _autoRefresh = autoRefresh;
        _options     = options;
    }

    /// <summary>
    ///     Configures, arms and starts the analogue collection once per session.
    /// </summary>
    public async Task PrepareAsync(CancellationToken ct)
    {
        // Unsynchronised fast path; the check is repeated under the gate below.
        if (_armed)
            return;

        ThrowIfReleased();

        await _armGate.WaitAsync(ct).ConfigureAwait(false);
        try
        {
            if (_armed)
                return;

            ThrowIfReleased();

            // Channels are armed already: never start a second time.
            if (_autoRefresh.ArmedChannels.Count > 0)
                return;

            await _autoRefresh.StartAsync(_options, ct).ConfigureAwait(false);
            // Set only after StartAsync succeeds, so a failed start can be retried.
            _armed = true;
        }
        finally
        {
            _armGate.Release();
        }
    }

    /// <summary>
    ///     Reads the latest autorefresh sample and maps it to a snapshot.
    /// </summary>
    public async Task<MsxeSnapshot> ReadAsync(CancellationToken ct)
    {
        var reading = await _autoRefresh.ReadAsync(ct).ConfigureAwait(false);

        return SnapshotMapper.FromMsxe3011(
            _deviceId,
            new AnalogInputSnapshot(
                reading.Channels,
                reading.RawCounts,
                reading.Values,
                reading.Timestamp,
                reading.Counter),
            AcquisitionSource.SoapPoll);
    }

    /// <summary>
    ///     Stops autorefresh once and allows the device instance to start queries again.
    /// </summary>
    public async Task ReleaseAsync()
    {
        // The gate, so a stop can never interleave a start's arming or StartAsync phase.
        await _armGate.WaitAsync().ConfigureAwait(false);
        try
        {
            // Set even when nothing was armed, so any later PrepareAsync throws instead of
            // starting.
            _released = true;
            if (!_armed)
                return;

            _armed = false;
            try
            {
                await _autoRefresh.StopAsync(CancellationToken.None).ConfigureAwait(false);
            }
            // The autorefresh may have been stopped already — nothing is left to wind down.
            catch (MsxeException)
            {
            }
        }
        finally
        {
            _armGate.Release();
        }
    }

    private void ThrowIfReleased()
    {
        if (_released)
            throw new ObjectDisposedException(
                nameof(PollingSession),
                "The polling session has been disposed; create a new one to poll this device again.");
    }
}
