using System.Net.Sockets;
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>
/// Streaming transport over TCP: connects to the device host on the streaming
/// port (8989 by default).
/// </summary>
public sealed class TcpDataStream : IDataStream
{
    private readonly string _host;
    private readonly int _port;
    private TcpClient? _client;
    private NetworkStream? _stream;

    /// <param name="endpoint">Device host (bare host/IP, or any URL) used for the data connection.</param>
    /// <param name="port">Streaming port of the device.</param>
    public TcpDataStream(string endpoint, int port)
    {
        // Only the host part is kept; any scheme, port or path in the endpoint is ignored and the
        // explicit port is used instead.
        _host = MsxeChannelFactory.NormalizeEndpoint(endpoint).Host;
        _port = port;
    }

    /// <inheritdoc />
    public async Task ConnectAsync(CancellationToken ct)
    {
        // NoDelay disables Nagle batching so small writes go out immediately.
        _client = new TcpClient { NoDelay = true };
        await _client.ConnectAsync(_host, _port, ct).ConfigureAwait(false);
        _stream = _client.GetStream();
    }

    /// <inheritdoc />
    public ValueTask<int> ReadAsync(Memory<byte> buffer, CancellationToken ct)
    {
        if (_stream is null) throw new InvalidOperationException("ConnectAsync must be called before ReadAsync.");
        // Returns 0 once the device closes the connection, which the pump treats as end of stream.
        return _stream.ReadAsync(buffer, ct);
    }

    /// <inheritdoc />
    public ValueTask WriteAsync(ReadOnlyMemory<byte> payload, CancellationToken ct)
    {
        if (_stream is null) throw new InvalidOperationException("ConnectAsync must be called before WriteAsync.");
        return _stream.WriteAsync(payload, ct);
    }

    /// <inheritdoc />
    public ValueTask DisposeAsync()
    {
        // Safe to call more than once or before ConnectAsync: the fields are nulled, so a repeated
        // call does nothing, and a later Read or Write throws InvalidOperationException.
        _stream?.Dispose();
        _client?.Dispose();
        _stream = null;
        _client = null;
        return ValueTask.CompletedTask;
    }
}
