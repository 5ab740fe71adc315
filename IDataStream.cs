namespace CallaLor.MsxE;

/// <summary>
///     A connected, binary-framed device data stream.
/// </summary>
public interface IDataStream : IAsyncDisposable
{
    /// <summary>
    ///     Opens the stream.
    /// </summary>
    Task ConnectAsync(CancellationToken ct);

    /// <summary>
    ///     Reads the next available bytes after connection.
    /// </summary>
    ValueTask<int> ReadAsync(Memory<byte> buffer, CancellationToken ct);

    /// <summary>
    ///     Writes bytes to the stream; the ACK-mode event pump (<c>GET</c> → header →
    ///     datagrams → <c>ACK</c>) is the consumer.
    /// </summary>
    /// <remarks>
    ///     Defaulted rather than abstract, so a read-only source need not implement it; such a
    ///     source cannot acknowledge datagrams.
    /// </remarks>
    ValueTask WriteAsync(ReadOnlyMemory<byte> payload, CancellationToken ct)
        => throw new NotSupportedException("This data stream is read-only and cannot acknowledge datagrams.");
}
