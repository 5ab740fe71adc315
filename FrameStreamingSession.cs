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
            FullMode = BoundedChannelFullMode.DropOldest, // back-pressure: drop the oldest buffered frame rather than stalling the network pump
            SingleReader = false,
            SingleWriter = true
        });
    }

    /// <summary>Logical device this session streams.</summary>
    public string DeviceId { get; }

    /// <summary>
    /// Starts the acquisition on the device, opens the data socket and starts the receive pump.
    /// May be called at most once; create a new session to stream again after
    /// <see cref="StopAsync"/> or <see cref="DisposeAsync"/>.
    /// </summary>
    public async Task StartAsync(CancellationToken ct = default)
    {
        // Even a synchronously-failing call burns the single Start, so a retry can
        // never race the first attempt's start calls on the shared client.
        if (Interlocked.Exchange(ref _started, 1) == 1)
            throw new InvalidOperationException($"{GetType().Name}.StartAsync has already been called; create a new session to stream again.");
        // Waiting on the lifecycle gate serializes this start with a concurrent StopCoreAsync, so
        // a stop sees either no start calls or all of them plus the pump and CTS.
        await _lifecycle.WaitAsync(ct).ConfigureAwait(false);
        try { await StartCoreAsync(ct).ConfigureAwait(false); }
        finally { _lifecycle.Release(); }
    }

    private async Task StartCoreAsync(CancellationToken ct)
    {
        // A Stop that raced in while we were parked on the lifecycle gate won: don't
        // start the acquisition and open a socket for a session already declared done.
        if (_stopRequested)
            throw new InvalidOperationException($"{GetType().Name} was stopped before it started; create a new session to stream again.");
        await _start(ct).ConfigureAwait(false);
        // Set only after the start returns, so a failed start never triggers a stop call; set
        // before the data socket connects, so a failed ConnectAsync still sends the stop.
        _armed = true;
        await _stream.ConnectAsync(ct).ConfigureAwait(false);
        // Linked to the caller's token, so cancelling that token after start also stops the pump,
        // not just StopAsync.
        _cts = CancellationTokenSource.CreateLinkedTokenSource(ct);
        _pump = Task.Run(() => PumpAsync(_cts.Token));
    }

    private async Task PumpAsync(CancellationToken ct)
    {
        // The buffer starts large enough for at least one frame and 4096 bytes; it only grows,
        // doubling when full without a complete frame.
        var buffer = new byte[Math.Max(_parser.FrameSizeBytes, 4096)];
        int filled = 0;
        try
        {
            while (!ct.IsCancellationRequested)
            {
                // Reads append after the unparsed tail, so a frame split across TCP segments is
                // completed by the next read.
                var read = await _stream.ReadAsync(buffer.AsMemory(filled, buffer.Length - filled), ct).ConfigureAwait(false);
                // Zero bytes means the peer closed; the loop exits and the channel completes
                // normally with no error.
                if (read == 0) break;
                filled += read;
                int offset = 0;
                // Several frames may sit in one read; each is parsed in turn and only the bytes
                // after the last whole frame are kept.
                while (_parser.TryParse(buffer.AsSpan(offset, filled - offset), out var frame, out var consumed))
                {
                    offset += consumed;
                    Raise(FrameReady, frame);
                    // With DropOldest the write completes without waiting for readers, so slow
                    // consumers lose old frames instead of stalling the socket.
                    await _channel.Writer.WriteAsync(frame, ct).ConfigureAwait(false);
                }
                if (offset > 0)
                {
                    var remaining = filled - offset;
                    // Compacts the partial frame to the start so the next read always has room
                    // past it; e.g. 4096 filled, 4000 consumed leaves 96 bytes at index 0.
                    if (remaining > 0) Array.Copy(buffer, offset, buffer, 0, remaining);
                    filled = remaining;
                }
                else if (filled == buffer.Length)
                {
                    Array.Resize(ref buffer, buffer.Length * 2); // single frame larger than the buffer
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
            // The fault is passed to the channel so FramesAsync readers observe the exception when
            // they reach the end.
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
            // A subscriber's exception must never reach the socket pump or tear the stream down.
        }
    }

    /// <summary>All decoded frames in order; the enumerable completes when the stream stops or errors.</summary>
    public IAsyncEnumerable<TFrame> FramesAsync(CancellationToken ct = default) => _channel.Reader.ReadAllAsync(ct);

    /// <summary>
    /// Stops the acquisition on the device, stops the pump and closes the socket. Idempotent and
    /// concurrent-safe: racing callers all await the same stop task, and the device
    /// receives its stop call even when the stream already ended or failed.
    /// </summary>
    public Task StopAsync()
    {
        _stopRequested = true; // a queued StartCoreAsync must not start after this
        // The first caller creates the stop task; every later or concurrent caller, including
        // DisposeAsync, gets the same task.
        lock (_stopSync) return _stopTask ??= Task.Run(StopCoreAsync);
    }

    private async Task StopCoreAsync()
    {
        // The lifecycle gate orders a concurrent StartAsync's start calls (and CTS
        // creation) strictly before this stop sequence.
        await _lifecycle.WaitAsync().ConfigureAwait(false);
        try
        {
            try
            {
                // Cancel before awaiting the pump, otherwise the await would block until the
                // device closed the connection.
                _cts?.Cancel();
                if (_pump is not null)
                {
                    try { await _pump.ConfigureAwait(false); }
                    catch (Exception) { /* failure already surfaced on FramesAsync / StreamError */ }
                }
                // Also after a pump fault: what the start armed on the device still needs the stop call.
                if (_armed)
                {
                    _armed = false;
                    try { await _stop().ConfigureAwait(false); }
                    catch (Exception) { /* best-effort teardown */ }
                }
            }
            finally
            {
                // Socket and CTS are released even if the stop call or pump await throws; the
                // stream is disposed even when it never connected.
                _cts?.Dispose();
                // Without a pump (no start, or a failed one) nothing else ends a FramesAsync reader.
                _channel.Writer.TryComplete();
                await _stream.DisposeAsync().ConfigureAwait(false);
            }
        }
        finally
        {
            _lifecycle.Release();
        }
    }

    /// <summary>Stops the stream and releases the socket; equivalent to <see cref="StopAsync"/>.</summary>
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
