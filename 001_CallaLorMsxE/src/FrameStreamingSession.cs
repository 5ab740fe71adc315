using System.Threading.Channels;

namespace CallaLor.MsxE;

/// <summary>
/// Decodes one fixed-size datagram from the front of a buffer: false and nothing consumed while
/// fewer than <see cref="FrameSizeBytes"/> bytes are there.
/// </summary>
internal interface IFrameParser<TFrame>
{
    int FrameSizeBytes { get; }

    bool TryParse(ReadOnlySpan<byte> buffer, out TFrame frame, out int consumed);
}

/// <summary>
/// A free-running data stream: the feature's start runs on the device, then the data socket
/// connects and a pump parses the datagrams the device sends into frames for
/// <see cref="FramesAsync"/> and <see cref="FrameReady"/>; the feature's stop runs at stop.
/// </summary>
public abstract class FrameStreamingSession<TFrame> : IAsyncDisposable
{
    private readonly IDataStream _stream;
    private readonly IFrameParser<TFrame> _parser;
    private readonly Func<CancellationToken, Task> _start;
    private readonly Func<Task> _stop;
    private readonly Channel<TFrame> _channel;
    private Task? _pump;
    private CancellationTokenSource? _cts;
    private int _started; // Interlocked: StartAsync may be called at most once

    private readonly SemaphoreSlim _lifecycle = new(1, 1);
    private readonly object _stopSync = new();
    private Task? _stopTask;
    private volatile bool _stopRequested;
    private bool _armed;

    /// <summary>Raised for every decoded frame, on the pump thread.</summary>
    public event EventHandler<TFrame>? FrameReady;

    /// <summary>Raised when the stream fails.</summary>
    public event EventHandler<Exception>? StreamError;

    internal FrameStreamingSession(string deviceId, IDataStream stream, IFrameParser<TFrame> parser,
        Func<CancellationToken, Task> start, Func<Task> stop, int bufferCapacityFrames)
    {
        DeviceId = deviceId;
        _stream = stream;
        _parser = parser;
        _start = start;
        _stop = stop;
        _channel = Channel.CreateBounded<TFrame>(new BoundedChannelOptions(bufferCapacityFrames)
        {
            FullMode = BoundedChannelFullMode.DropOldest, // a slow reader loses old frames instead of stalling the pump
            SingleReader = false,
            SingleWriter = true
        });
    }

    /// <summary>Logical device this session streams.</summary>
    public string DeviceId { get; }

    /// <summary>
    /// Starts the acquisition on the device, opens the data socket and starts the receive pump.
    /// May be called at most once; create a new session to stream again.
    /// </summary>
    public async Task StartAsync(CancellationToken ct = default)
    {
        if (Interlocked.Exchange(ref _started, 1) == 1)
            throw new InvalidOperationException($"{GetType().Name}.StartAsync has already been called; create a new session to stream again.");
        await _lifecycle.WaitAsync(ct).ConfigureAwait(false);
        try
        {
            if (_stopRequested)
                throw new InvalidOperationException($"{GetType().Name} was stopped before it started; create a new session to stream again.");
            await _start(ct).ConfigureAwait(false);
            // Armed before the socket connects, so a failed connect still sends the stop.
            _armed = true;
            await _stream.ConnectAsync(ct).ConfigureAwait(false);
            _cts = CancellationTokenSource.CreateLinkedTokenSource(ct);
            _pump = Task.Run(() => PumpAsync(_cts.Token));
        }
        finally { _lifecycle.Release(); }
    }

    private async Task PumpAsync(CancellationToken ct)
    {
        var buffer = new byte[Math.Max(_parser.FrameSizeBytes, 4096)];
        int filled = 0;
        try
        {
            while (!ct.IsCancellationRequested)
            {
                var read = await _stream.ReadAsync(buffer.AsMemory(filled, buffer.Length - filled), ct).ConfigureAwait(false);
                if (read == 0) break; // the peer closed: a clean end
                filled += read;
                int offset = 0;
                while (_parser.TryParse(buffer.AsSpan(offset, filled - offset), out var frame, out var consumed))
                {
                    offset += consumed;
                    Raise(FrameReady, frame);
                    await _channel.Writer.WriteAsync(frame, ct).ConfigureAwait(false);
                }
                if (offset > 0)
                {
                    // The partial frame after the last whole one moves to the front.
                    var remaining = filled - offset;
                    if (remaining > 0) Array.Copy(buffer, offset, buffer, 0, remaining);
                    filled = remaining;
                }
                else if (filled == buffer.Length)
                {
                    Array.Resize(ref buffer, buffer.Length * 2);
                }
            }
            _channel.Writer.TryComplete();
        }
        catch (OperationCanceledException)
        {
            _channel.Writer.TryComplete();
        }
        catch (Exception ex)
        {
            _channel.Writer.TryComplete(ex);
            Raise(StreamError, ex);
        }
    }

    private void Raise<T>(EventHandler<T>? handler, T args)
    {
        if (handler is null) return;
        try { handler(this, args); }
        catch (Exception)
        {
            // A subscriber's exception must never reach the socket pump.
        }
    }

    /// <summary>All decoded frames in order; the enumerable completes when the stream stops or errors.</summary>
    public IAsyncEnumerable<TFrame> FramesAsync(CancellationToken ct = default) => _channel.Reader.ReadAllAsync(ct);

    /// <summary>
    /// Stops the pump, stops the acquisition on the device and closes the socket. Every call
    /// returns the same task.
    /// </summary>
    public Task StopAsync()
    {
        _stopRequested = true;
        lock (_stopSync) return _stopTask ??= Task.Run(StopCoreAsync);
    }

    private async Task StopCoreAsync()
    {
        await _lifecycle.WaitAsync().ConfigureAwait(false);
        try
        {
            try
            {
                _cts?.Cancel();
                if (_pump is not null)
                {
                    try { await _pump.ConfigureAwait(false); }
                    catch (Exception) { /* already surfaced on FramesAsync / StreamError */ }
                }
                if (_armed)
                {
                    _armed = false;
                    try { await _stop().ConfigureAwait(false); }
                    catch (Exception) { /* best-effort teardown */ }
                }
            }
            finally
            {
                _cts?.Dispose();
                await _stream.DisposeAsync().ConfigureAwait(false);
            }
        }
        finally
        {
            _lifecycle.Release();
        }
    }

    /// <summary>Equivalent to <see cref="StopAsync"/>.</summary>
    public async ValueTask DisposeAsync() => await StopAsync().ConfigureAwait(false);
}

/// <summary>
/// An MSX-E 301x auto-refresh or sequence stream of <see cref="AnalogFrame"/>s.
/// </summary>
public sealed class AnalogStreamingSession : FrameStreamingSession<AnalogFrame>
{
    internal AnalogStreamingSession(string deviceId, IDataStream stream, IFrameParser<AnalogFrame> parser,
        Func<CancellationToken, Task> start, Func<Task> stop, int bufferCapacityFrames)
        : base(deviceId, stream, parser, start, stop, bufferCapacityFrames)
    {
    }
}
