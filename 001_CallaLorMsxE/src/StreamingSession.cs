using System.Threading.Channels;
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>
/// A running transducer data stream: owns the data socket, a pump task that parses
/// incoming datagrams into <see cref="TransducerFrame"/>s and publishes them to
/// <see cref="FramesAsync"/> and <see cref="FrameReady"/>, and the device lifecycle
/// (<c>TransducerInitAndStartSequence</c> at start, <c>TransducerStopAndReleaseSequence</c> at stop).
/// </summary>
public sealed class StreamingSession : IAsyncDisposable
{
    private readonly string _deviceId;
    private readonly global::CallaLor.MsxE.Soap.Msxe370xSoapClient _mx;
    private readonly IDataStream _stream;
    private readonly StreamingOptions _options;
    private readonly int _channelCount;
    private readonly TransducerFrameParser _parser;
    private readonly Channel<TransducerFrame> _channel;
    private Task? _pump;
    private CancellationTokenSource? _cts;
    private int _started; // Interlocked: StartAsync may be called at most once

    private readonly SemaphoreSlim _lifecycle = new(1, 1);
    private readonly object _stopSync = new();
    private Task? _stopTask;
    private volatile bool _stopRequested;
    private bool _armed;

    /// <summary>Raised for every decoded frame, on the pump thread.</summary>
    public event EventHandler<TransducerFrame>? FrameReady;

    /// <summary>Raised when the stream fails.</summary>
    public event EventHandler<Exception>? StreamError;

    internal StreamingSession(string deviceId, global::CallaLor.MsxE.Soap.Msxe370xSoapClient mx, IDataStream stream, StreamingOptions options, int channelCount)
    {
        _deviceId = deviceId;
        _mx = mx;
        _stream = stream;
        _options = options;
        _channelCount = channelCount;
        // The device sends only the channels in the mask (all channels when it is empty).
        _parser = new TransducerFrameParser(options.ChannelMask != 0 ? System.Numerics.BitOperations.PopCount(options.ChannelMask) : channelCount, options.DataFormat);
        _channel = Channel.CreateBounded<TransducerFrame>(new BoundedChannelOptions(options.BufferCapacityFrames)
        {
            FullMode = BoundedChannelFullMode.DropOldest, // back-pressure: drop the oldest buffered frame rather than stalling the network pump
            SingleReader = false,
            SingleWriter = true
        });
    }

    /// <summary>The options this session was started with.</summary>
    public StreamingOptions Options => _options;

    /// <summary>
    /// Starts the device sequencer, opens the data socket and starts the receive pump.
    /// May be called at most once. Create a new <see cref="StreamingSession"/> to stream
    /// again after <see cref="StopAsync"/> or <see cref="DisposeAsync"/>.
    /// </summary>
    public async Task StartAsync(CancellationToken ct = default)
    {
        // Even a synchronously-failing call burns the single Start, so a retry can
        // never race the first attempt's sequencer calls on the shared MX client.
        if (Interlocked.Exchange(ref _started, 1) == 1)
            throw new InvalidOperationException("StreamingSession.StartAsync has already been called; create a new session to stream again.");
        // Waiting on the lifecycle gate serializes this start with a concurrent StopCoreAsync, so
        // a stop sees either no sequencer calls or all of them plus the pump and CTS.
        await _lifecycle.WaitAsync(ct).ConfigureAwait(false);
        try { await StartCoreAsync(ct).ConfigureAwait(false); }
        finally { _lifecycle.Release(); }
    }

    private async Task StartCoreAsync(CancellationToken ct)
    {
        // A Stop that raced in while we were parked on the lifecycle gate won: don't
        // start the sequencer and open a socket for a session already declared done.
        if (_stopRequested)
            throw new InvalidOperationException("StreamingSession was stopped before it started; create a new session to stream again.");
        // An all-zero mask falls back to channels 0..channelCount-1; at most 16 indices reach the
        // device array, but the returned count is the full list length.
        var (channelList, channelCount) = BuildChannelList(_options.ChannelMask, _channelCount);
        var ti = await _mx.TransducerGetTypeInformationAsync(0UL, ct).ConfigureAwait(false);
        // The sequencer is armed before the data socket connects; if ConnectAsync fails, _armed is
        // already true, so a later stop still sends the release call.
        await _mx.TransducerInitAndStartSequenceAsync(
            (ulong)ti.SelectionIndex, channelCount, channelList,
            10, 0, 0, 0, 0, 0, 0, 0, 0, 0,
            (ulong)(uint)_options.DataFormat,
            0, 0, 0, ct).ConfigureAwait(false);
        // Set only after the init call returns, so a failed init never triggers a stop-and-release
        // call for entries that were never parked.
        _armed = true; // sequencer entries are parked server-side from here until the matching stop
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
    public IAsyncEnumerable<TransducerFrame> FramesAsync(CancellationToken ct = default) => _channel.Reader.ReadAllAsync(ct);

    /// <summary>
    /// Stops the device sequencer, stops the pump and closes the socket. Idempotent and
    /// concurrent-safe: racing callers all await the same stop task, and the device
    /// receives its stop sequencer call even when the stream already ended or failed.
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
        // The lifecycle gate orders a concurrent StartAsync's sequencer calls (and CTS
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
                // Also after a pump fault: the server-side sequencer entries still need the stop call.
                if (_armed)
                {
                    _armed = false;
                    try { await _mx.TransducerStopAndReleaseSequenceAsync().ConfigureAwait(false); }
                    catch (Exception) { /* best-effort teardown */ }
                }
            }
            finally
            {
                // Socket and CTS are released even if the stop call or pump await throws; the
                // stream is disposed even when it never connected.
                _cts?.Dispose();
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

    private static (global::CallaLor.MsxE.Soap.Generated.unsignedLong16FixedArray Array, ulong Count) BuildChannelList(uint channelMask, int channelCount)
    {
        var list = new List<ulong>();
        // Only mask bits 0-31 are inspected, in ascending order, so channel indices are sorted.
        for (int i = 0; i < 32; i++)
            if ((channelMask & (1u << i)) != 0) list.Add((ulong)i);
        if (list.Count == 0)
            for (int i = 0; i < channelCount; i++) list.Add((ulong)i);
        var arr = new ulong[16];
        for (int i = 0; i < list.Count && i < arr.Length; i++) arr[i] = list[i];
        return (new global::CallaLor.MsxE.Soap.Generated.unsignedLong16FixedArray { ulValue = arr }, (ulong)list.Count);
    }
}
