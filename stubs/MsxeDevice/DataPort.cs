// Stand-in for an MSX-E module (not the device): its TCP data port. A model port that streams
// free-running frames implements IFrameSource; the MSX-E1516 event server, which answers GET and
// waits for ACK, implements IEventSource. Words are little-endian, as the library reads them.
using System.Net;
using System.Net.Sockets;

namespace MsxeDevice;

/// <summary>A free-running stream: the next frame of what is armed, or null while nothing is.</summary>
internal interface IFrameSource
{
    byte[]? NextFrame();

    /// <summary>Time between two frames of what is armed; the data port sends no faster than every 5 ms.</summary>
    TimeSpan Pace { get; }
}

/// <summary>The acknowledged event stream of an MSX-E1516.</summary>
internal interface IEventSource
{
    /// <summary>Bytes of one datagram as armed.</summary>
    int DatagramSize { get; }

    /// <summary>The cached datagrams not yet acknowledged, at most <paramref name="max"/>.</summary>
    IReadOnlyList<byte[]> Pending(int max);

    void Acknowledge(int count);
}

internal sealed class DataPort : IDisposable
{
    private const uint GetTag = 0x47455400, DataTag = 0x44415400, AckTag = 0x41434B00;
    private static readonly TimeSpan FastestPace = TimeSpan.FromMilliseconds(5);

    private readonly StandIn _module;
    private TcpListener _listener;
    private CancellationTokenSource _cts = new();

    internal int Port { get; }

    internal DataPort(StandIn module, int port)
    {
        _module = module;
        _listener = new TcpListener(IPAddress.Loopback, port);
        _listener.Start();
        Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
        _ = AcceptAsync(_listener, _cts.Token);
    }

    /// <summary>Closes every data connection and listens again on the same port.</summary>
    internal void Restart()
    {
        _cts.Cancel();
        _listener.Stop();
        _cts = new CancellationTokenSource();
        _listener = new TcpListener(IPAddress.Loopback, Port);
        _listener.Start();
        _ = AcceptAsync(_listener, _cts.Token);
    }

    private async Task AcceptAsync(TcpListener listener, CancellationToken ct)
    {
        while (!ct.IsCancellationRequested)
        {
            TcpClient client;
            try { client = await listener.AcceptTcpClientAsync(ct).ConfigureAwait(false); }
            catch (Exception) { return; }
            _ = Task.Run(() => ServeAsync(client, ct));
        }
    }

    private async Task ServeAsync(TcpClient client, CancellationToken ct)
    {
        using var _ = client;
        client.NoDelay = true;
        var stream = client.GetStream();
        try
        {
            object port;
            lock (_module.Sync) port = _module.ModelPort;
            if (port is IEventSource events)
                await ServeEventsAsync(stream, events, ct).ConfigureAwait(false);
            else if (port is IFrameSource frames)
                await ServeFramesAsync(stream, frames, ct).ConfigureAwait(false);
        }
        catch (Exception) { /* the client went away or the data server restarted */ }
    }

    private async Task ServeFramesAsync(NetworkStream stream, IFrameSource source, CancellationToken ct)
    {
        var closed = stream.ReadAsync(new byte[1], ct).AsTask(); // a frame client sends nothing: this ends when it closes
        while (!ct.IsCancellationRequested && !closed.IsCompleted)
        {
            byte[]? frame;
            TimeSpan pace;
            lock (_module.Sync) (frame, pace) = (source.NextFrame(), source.Pace);
            if (frame is not null)
                await stream.WriteAsync(frame, ct).ConfigureAwait(false);
            await Task.Delay(pace > FastestPace ? pace : FastestPace, ct).ConfigureAwait(false);
        }
    }

    private async Task ServeEventsAsync(NetworkStream stream, IEventSource source, CancellationToken ct)
    {
        var command = new byte[8];
        while (!ct.IsCancellationRequested)
        {
            await stream.ReadExactlyAsync(command, ct).ConfigureAwait(false);
            if (BitConverter.ToUInt32(command, 0) != GetTag)
                return; // not a GET: the protocol is broken, close
            var max = (int)Math.Min(BitConverter.ToUInt32(command, 4), 1024);
            IReadOnlyList<byte[]> batch;
            int size;
            lock (_module.Sync) (batch, size) = (source.Pending(max), source.DatagramSize);
            var answer = new List<byte>();
            answer.AddRange(BitConverter.GetBytes(DataTag));
            answer.AddRange(BitConverter.GetBytes((uint)batch.Count));
            answer.AddRange(BitConverter.GetBytes((uint)size));
            foreach (var datagram in batch) answer.AddRange(datagram);
            await stream.WriteAsync(answer.ToArray(), ct).ConfigureAwait(false);
            if (batch.Count == 0)
                continue;
            await stream.ReadExactlyAsync(command, ct).ConfigureAwait(false);
            if (BitConverter.ToUInt32(command, 0) != AckTag)
                return;
            lock (_module.Sync) source.Acknowledge((int)BitConverter.ToUInt32(command, 4));
        }
    }

    public void Dispose()
    {
        _cts.Cancel();
        _listener.Stop();
    }
}
