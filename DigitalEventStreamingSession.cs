using System.Runtime.CompilerServices;
using System.Threading.Channels;

namespace CallaLor.MsxE;

/// <summary>
///     A stream of MSX-E 1516 digital event frames read from the device's event data server.
/// </summary>
/// <remarks>
///     <para>
///         Two transports are supported, selected by <see cref="StreamingOptions.AcknowledgeDatagrams" />:
///     </para>
///     <list type="number">
///         <item><b>Acknowledged</b>: the client sends a <c>GET</c> command (tag + maximum datagrams,
///             8 bytes), the device answers with a <c>DAT</c> header (tag, datagram count, bytes per
///             datagram, 12 bytes), then exactly that many datagrams back to back, and the client
///             releases them with an <c>ACK</c> command (tag + datagram count, 8 bytes).</item>
///         <item><b>Free-running</b>: frames follow each other with no command at all and are read
///             as they arrive.</item>
///     </list>
///     <para>
///         The sequence is always <b>start-then-read, stop-last</b>: the interrupt is enabled inside
///         <see cref="StartAsync" />, the pump runs, and the interrupt is disabled only in
///         <see cref="StopAsync" />.
///     </para>
/// </remarks>
public sealed class DigitalEventStreamingSession : IAsyncDisposable
{
    /// <summary>Command tag requesting cached datagrams (<c>"GET"</c>).</summary>
    private const uint GetCommandTag = 0x47455400;

    /// <summary>Tag of the data header that precedes a batch (<c>"DAT"</c>).</summary>
    private const uint DataHeaderTag = 0x44415400;

    /// <summary>Command tag releasing a delivered batch (<c>"ACK"</c>).</summary>
    private const uint AcknowledgeCommandTag = 0x41434B00;

    /// <summary>Command tag + count, eight bytes.</summary>
    private const int CommandSizeBytes = 8;

    /// <summary>Header tag + datagram count + bytes per datagram, twelve bytes.</summary>
    private const int HeaderSizeBytes = 12;

    /// <summary>
    ///     Upper bound for one announced batch (sixteen megabytes), so a corrupt or garbled count
    ///     cannot reserve gigabytes on the client.
    /// </summary>
    private const long MaxBatchPayloadBytes = 16L << 20;

    private readonly string _deviceId;
    private readonly DigitalEvents _events;
    private readonly IDataStream _stream;
    private readonly StreamingOptions _options;
    private readonly DigitalEventFrameParser _parser;
    private readonly Channel<DigitalEventFrame> _channel;

    private Task? _pump;
    private CancellationTokenSource? _cts;
    private int _started;

    private readonly SemaphoreSlim _lifecycle = new(1, 1);
    private readonly object _stopSync = new();
    private Task? _stopTask;
    private volatile bool _stopRequested;
    private bool _armed;

    /// <summary>
    /// Internal: sessions are built by the library, and the parser's frame size is fixed here from
    /// the timestamp option, so it must match what StartAsync arms on the device.
    /// </summary>
    internal DigitalEventStreamingSession(string deviceId,
                                          DigitalEvents events,
                                          IDataStream stream,
                                          StreamingOptions options)
    {
        _deviceId = deviceId;
        _events = events;
        _stream = stream;
        _options = options;
        _parser = new DigitalEventFrameParser(options.EventFramesCarryTimestamp);
        // DropOldest with a single writer: a slow reader loses the oldest frames instead of
        // stalling the pump, so FramesAsync can skip frames while FrameReady still saw every one.
        _channel = Channel.CreateBounded<DigitalEventFrame>(
            new BoundedChannelOptions(options.BufferCapacityFrames)
            {
                FullMode     = BoundedChannelFullMode.DropOldest,
                SingleReader = false,
                SingleWriter = true
            });
    }

    /// <summary>Logical device this session streams.</summary>
    public string DeviceId => _deviceId;

    /// <summary>Frame shapes, buffering behaviour, fault tolerance and fairness.</summary>
    public StreamingOptions Options => _options;

    /// <summary>
    ///     Fires once per parsed frame on the pump thread, synchronously, before the frame is
    ///     queued for <see cref="FramesAsync" />.
    /// </summary>
    public event EventHandler<DigitalEventFrame>? FrameReady;

    /// <summary>
    ///     Fires on the pump thread when the stream stops with an error other than cancellation;
    ///     the matching reader then throws the same exception.
    /// </summary>
    public event EventHandler<Exception>? StreamError;

    /// <summary>
    ///     The <c>GET</c> command plus <paramref name="maximumDatagrams" />, eight bytes little-endian.
    /// </summary>
    internal static byte[] BuildGetCommand(uint maximumDatagrams)
    {
        var command = new byte[CommandSizeBytes];
        BitConverter.GetBytes(GetCommandTag).CopyTo(command, 0);
        BitConverter.GetBytes(maximumDatagrams).CopyTo(command, 4);

        return command;
    }

    /// <summary>
    ///     The <c>ACK</c> command releasing <paramref name="datagramCount" />
    ///     datagrams, eight bytes little-endian.
    /// </summary>
    internal static byte[] BuildAcknowledgement(uint datagramCount)
    {
        if (datagramCount == 0)
            throw new ArgumentOutOfRangeException(nameof(datagramCount), datagramCount,
                                                  "Acknowledge at least one datagram.");

        var acknowledgement = new byte[CommandSizeBytes];
        BitConverter.GetBytes(AcknowledgeCommandTag).CopyTo(acknowledgement, 0);
        BitConverter.GetBytes(datagramCount).CopyTo(acknowledgement, 4);

        return acknowledgement;
    }

    /// <summary>
    ///     Connects the stream, enables digital event forwarding on the device and starts the pump.
    /// </summary>
    /// <param name="ct">Cancels the start and, through the linked token, the pump.</param>
    /// <remarks>
    ///     Single-use: create a new session to stream again.
    /// </remarks>
    /// <exception cref="InvalidOperationException">The session was already started or stopped.</exception>
    /// <exception cref="CallaLor.MsxE.Soap.MsxeException">A device call failed.</exception>
    public async Task StartAsync(CancellationToken ct = default)
    {
        // Set before taking the lifecycle gate, so a second call fails at once even while the
        // first start is still connecting.
        if (Interlocked.Exchange(ref _started, 1) == 1)
            throw new InvalidOperationException(
                "DigitalEventStreamingSession.StartAsync has already been called; create a new " +
                "session to stream again.");

        await _lifecycle.WaitAsync(ct).ConfigureAwait(false);
        try
        {
            // StopAsync sets this flag without the gate; checking it under the gate keeps a start
            // that lost the race from arming a session already torn down.
            if (_stopRequested)
                throw new InvalidOperationException(
                    "DigitalEventStreamingSession was stopped before it started; create a new " +
                    "session to stream again.");

            await _stream.ConnectAsync(ct).ConfigureAwait(false);
            await _events.EnableDigitalInterruptAsync(_options.EventFramesCarryTimestamp, ct)
                         .ConfigureAwait(false);
            // Set only after the enable call succeeds, so StopAsync disables the interrupt only
            // when it was actually enabled.
            _armed = true;

            _cts = CancellationTokenSource.CreateLinkedTokenSource(ct);
            // The pump takes the linked token, so cancelling the start token after a successful
            // start still ends streaming.
            _pump = Task.Run(() => PumpAsync(_cts.Token));
        }
        finally
        {
            _lifecycle.Release();
        }
    }

    /// <summary>
    ///     Drives the configured transport: free-running framing, or ACK-mode request/acknowledge.
    /// </summary>
    private async Task PumpAsync(CancellationToken ct)
    {
        try
        {
            if (_options.AcknowledgeDatagrams)
                await PumpAcknowledgedAsync(ct).ConfigureAwait(false);
            else
                await PumpFreeRunningAsync(ct).ConfigureAwait(false);

            // A normal return (peer closed the stream) completes the channel cleanly, so readers
            // finish without an error.
            _channel.Writer.TryComplete();
        }
        catch (OperationCanceledException)
        {
            // Cooperative stop — the channel completes without an error.
            _channel.Writer.TryComplete();
        }
        catch (Exception error)
        {
            // Complete the channel with the error before raising the event, so a reader woken by
            // the handler already sees the fault.
            _channel.Writer.TryComplete(error);
            Raise(StreamError, error);
        }
    }

    /// <summary>
    ///     Free-running: frames follow each other with no command at all, so a short read may end
    ///     inside a partial frame. Accumulate until a whole frame is there, parse, slide the
    ///     remainder to the front.
    /// </summary>
    private async Task PumpFreeRunningAsync(CancellationToken ct)
    {
        // At least one whole frame fits: 16 bytes with timestamps, 8 without, rounded up to 4096.
        var buffer = new byte[Math.Max(_parser.FrameSizeBytes, 4096)];
        var filled = 0;

        while (!ct.IsCancellationRequested)
        {
            // Reads append after the bytes still held from a partial frame.
            var read = await _stream.ReadAsync(buffer.AsMemory(filled), ct).ConfigureAwait(false);
            if (read == 0)
                return; // the stop path closes the stream; treat it as a clean end

            filled += read;

            var offset = 0;
            // Parses every whole frame in the buffer; e.g. 40 filled bytes of 16-byte frames yield
            // two frames and leave 8 bytes.
            while (_parser.TryParse(buffer.AsSpan(offset, filled - offset), out var frame, out var consumed))
            {
                offset += consumed;
                Raise(FrameReady, frame);
                // WriteAsync never waits on a full DropOldest channel, so the pump is not held
                // back by readers.
                await _channel.Writer.WriteAsync(frame, ct).ConfigureAwait(false);
            }

            if (offset > 0)
            {
                // Slide the leftover partial frame to the front so the next read completes it.
                var remaining = filled - offset;
                if (remaining > 0)
                    Array.Copy(buffer, offset, buffer, 0, remaining);
                filled = remaining;
            }
            else if (filled == buffer.Length)
            {
                // One frame larger than the buffer; grow it and keep reading.
                Array.Resize(ref buffer, buffer.Length * 2);
            }
        }
    }

    /// <summary>
    ///     Acknowledged mode: <c>GET</c> → data header → exactly the announced number of
    ///     datagrams → <c>ACK</c>, for as long as the device keeps producing. An empty cache
    ///     answers with a zero-sized batch; the loop paces itself against that instead of
    ///     hammering the connection.
    /// </summary>
    private async Task PumpAcknowledgedAsync(CancellationToken ct)
    {
        // A zero or negative option still asks for one datagram per GET.
        var maximumDatagrams = (uint)Math.Max(1, _options.DatagramsPerGet);
        // A non-positive interval becomes zero, which still yields once per empty batch.
        var idlePoll = _options.EmptyCachePollInterval > TimeSpan.Zero
            ? _options.EmptyCachePollInterval
            : TimeSpan.Zero;

        var header = new byte[HeaderSizeBytes];
        var payload = Array.Empty<byte>();

        while (!ct.IsCancellationRequested)
        {
            await _stream.WriteAsync(BuildGetCommand(maximumDatagrams), ct).ConfigureAwait(false);

            if (!await ReadExactlyAsync(header, HeaderSizeBytes, ct).ConfigureAwait(false))
                return; // the peer closed the stream

            var tag = BitConverter.ToUInt32(header, 0);
            if (tag != DataHeaderTag)
                throw Protocol($"expected the data header 0x{DataHeaderTag:X8} but the device sent 0x{tag:X8}");

            var datagramCount = BitConverter.ToUInt32(header, 4);
            var bytesPerDatagram = BitConverter.ToUInt32(header, 8);
            // Computed in 64 bits: two 32-bit header fields can multiply past int and uint range.
            var payloadBytes = (long)datagramCount * bytesPerDatagram;

            // Empty cache: no datagrams follow and nothing is acknowledged, since
            // BuildAcknowledgement rejects zero.
            if (payloadBytes == 0)
            {
                await Task.Delay(idlePoll, ct).ConfigureAwait(false);
                continue;
            }

            // Datagrams may be longer than the armed layout; only the first FrameSizeBytes of each
            // is parsed.
            if ((ulong)bytesPerDatagram < (uint)_parser.FrameSizeBytes)
                throw Protocol(
                    $"the device announced {bytesPerDatagram}-byte datagrams, which is shorter than " +
                    $"the {_parser.FrameSizeBytes}-byte layout this session armed " +
                    $"(StreamingOptions.EventFramesCarryTimestamp = {_options.EventFramesCarryTimestamp})");

            // Checked before allocating, which also keeps the later int casts in range.
            if (payloadBytes > MaxBatchPayloadBytes)
                throw Protocol(
                    $"the device announced {datagramCount} datagrams of {bytesPerDatagram} bytes " +
                    $"({payloadBytes} bytes), beyond the {MaxBatchPayloadBytes}-byte batch ceiling");

            // The payload buffer only grows and is reused across batches.
            if (payload.Length < payloadBytes)
                payload = new byte[payloadBytes];

            if (!await ReadExactlyAsync(payload, (int)payloadBytes, ct).ConfigureAwait(false))
                return;

            var offset = 0;
            for (var i = 0u; i < datagramCount; i++)
            {
                // A datagram that fails to parse is skipped, but its bytes are still stepped over
                // and it is still counted in the ACK.
                if (_parser.TryParse(payload.AsSpan(offset, (int)bytesPerDatagram), out var frame, out _))
                {
                    Raise(FrameReady, frame);
                    await _channel.Writer.WriteAsync(frame, ct).ConfigureAwait(false);
                }

                offset += (int)bytesPerDatagram;
            }

            // Release the batch before requesting the next one.
            await _stream.WriteAsync(BuildAcknowledgement(datagramCount), ct).ConfigureAwait(false);
        }
    }

    /// <summary>
    ///     Loops until <paramref name="buffer" /> holds <paramref name="count" /> bytes;
    ///     <see langword="false" /> is a clean end of stream at that point.
    /// </summary>
    private async Task<bool> ReadExactlyAsync(byte[] buffer, int count, CancellationToken ct)
    {
        var filled = 0;
        while (filled < count)
        {
            // A zero-byte read is end of stream; any bytes already read into this buffer are
            // dropped.
            var read = await _stream.ReadAsync(buffer.AsMemory(filled, count - filled), ct).ConfigureAwait(false);
            if (read == 0)
                return false;

            filled += read;
        }

        return true;
    }

    /// <summary>
    /// Every framing failure becomes an MsxeException naming the device, which faults the channel
    /// and raises StreamError.
    /// </summary>
    private CallaLor.MsxE.Soap.MsxeException Protocol(string detail) =>
        new($"MSX-E 1516 event data server ({_deviceId}): ACK-mode protocol error — {detail}.",
            -1, 0, true, null, true);

    /// <summary>Invokes a subscriber's handler, converting a throw from it into a no-op.</summary>
    private void Raise<T>(EventHandler<T>? handler, T args)
    {
        if (handler is null)
            return;

        try
        {
            handler(this, args);
        }
        catch (Exception)
        {
            // A subscriber's handler must not take down the pump thread.
        }
    }

    /// <summary>
    ///     Reads frames until <see cref="StopAsync" /> or cancellation, in arrival order. Frames
    ///     buffered before the stop remain readable; the enumeration then ends (or, after a stream
    ///     error, throws it).
    /// </summary>
    public IAsyncEnumerable<DigitalEventFrame> FramesAsync(CancellationToken ct = default) =>
        _channel.Reader.ReadAllAsync(ct);

    /// <summary>
    ///     Stops the pump, disables digital event forwarding on the device and closes the stream.
    ///     Every call returns the same task.
    /// </summary>
    public Task StopAsync()
    {
        // Set before the lock so a StartAsync waiting on the gate sees the stop and refuses to
        // arm.
        _stopRequested = true;

        lock (_stopSync)
            return _stopTask ??= Task.Run(StopCoreAsync);
    }

    private async Task StopCoreAsync()
    {
        // Waits for any StartAsync still in progress, so teardown never interleaves with
        // connecting or arming.
        await _lifecycle.WaitAsync().ConfigureAwait(false);
        try
        {
            try
            {
                _cts?.Cancel();

                if (_pump is not null)
                {
                    try
                    {
                        // Wait for the pump to end before disabling the interrupt, so no read or
                        // ACK races the disable or the dispose.
                        await _pump.ConfigureAwait(false);
                    }
                    catch (Exception)
                    {
                        // The pump surfaced its own error through the channel and the events.
                    }
                }

                if (_armed)
                {
                    _armed = false;

                    try
                    {
                        // CancellationToken.None: the session's tokens are already cancelled, and
                        // the disable must still be sent.
                        await _events.DisableDigitalInterruptAsync(0, CancellationToken.None).ConfigureAwait(false);
                    }
                    catch (Exception)
                    {
                        // Best-effort teardown: the stream is closed right after.
                    }
                }
            }
            finally
            {
                _cts?.Dispose();
                // Completed here too, since without a pump (no start, or a failed one) nothing
                // else ends a FramesAsync reader.
                _channel.Writer.TryComplete();
                // The stream is disposed even when no start ever happened or a teardown step
                // threw.
                await _stream.DisposeAsync().ConfigureAwait(false);
            }
        }
        finally
        {
            _lifecycle.Release();
        }
    }

    /// <inheritdoc />
    public async ValueTask DisposeAsync()
    {
        await StopAsync().ConfigureAwait(false);
    }
}
