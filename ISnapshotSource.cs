namespace CallaLor.MsxE;

/// <summary>
/// One model's way of taking a status snapshot: arm once, read per cycle, release at dispose.
/// </summary>
internal interface ISnapshotSource
{
    Task PrepareAsync(CancellationToken ct);

    Task<MsxeSnapshot> ReadAsync(CancellationToken ct);

    Task ReleaseAsync();
}
