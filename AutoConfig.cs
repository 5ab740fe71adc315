/*
 * Wraps the common SOAP client's auto-configuration and configuration-backup operations. Each
 * async method forwards its arguments and cancellation token to _common unchanged, and each has a
 * synchronous twin that blocks on it. The class keeps no state beyond the client given to its
 * internal constructor.
 */
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>Automatic transducer configuration, reachable as <c>Device.System.AutoConfig</c>.</summary>
public sealed class AutoConfig
{
    /// <summary>
    /// Set once by the constructor and never replaced; every call in the class goes through it.
    /// </summary>
    private readonly MsxeCommonSoapClient _common;

    internal AutoConfig(MsxeCommonSoapClient common) => _common = common;

    /// <inheritdoc cref="MsxeCommonSoapClient.GetAutoConfigurationFileAsync" />
    public Task<(byte[] Data, uint Eof)> GetAutoConfigurationFileAsync(CancellationToken ct = default) =>
        _common.GetAutoConfigurationFileAsync(ct);
    /// <summary>
    /// GetAwaiter().GetResult() blocks the calling thread and rethrows the task's exception
    /// directly rather than wrapped in an AggregateException; no token can be passed, so this form
    /// cannot be cancelled.
    /// </summary>
    public (byte[] Data, uint Eof) GetAutoConfigurationFile() => GetAutoConfigurationFileAsync().GetAwaiter().GetResult();

    /// <inheritdoc cref="MsxeCommonSoapClient.SetAutoConfigurationFileAsync" />
    public Task SetAutoConfigurationFileAsync(byte[] data, ulong eof, CancellationToken ct = default) =>
        _common.SetAutoConfigurationFileAsync(data, eof, ct);
    /// <summary>
    /// Eof is a ulong here while the getter returns a uint Eof, so a value read back widens
    /// implicitly and can be passed straight in.
    /// </summary>
    public void SetAutoConfigurationFile(byte[] data, ulong eof) => SetAutoConfigurationFileAsync(data, eof).GetAwaiter().GetResult();

    /// <inheritdoc cref="MsxeCommonSoapClient.StartAutoConfigurationAsync" />
    public Task<string> StartAutoConfigurationAsync(CancellationToken ct = default) =>
        _common.StartAutoConfigurationAsync(ct);
    /// <summary>
    /// Returns whatever string the SOAP call yields, without interpreting it.
    /// </summary>
    public string StartAutoConfiguration() => StartAutoConfigurationAsync().GetAwaiter().GetResult();

    /// <inheritdoc cref="MsxeCommonSoapClient.GetConfigurationBackupFileAsync" />
    public Task<(byte[] Data, uint Eof)> GetConfigurationBackupFileAsync(CancellationToken ct = default) =>
        _common.GetConfigurationBackupFileAsync(ct);
    public (byte[] Data, uint Eof) GetConfigurationBackupFile() => GetConfigurationBackupFileAsync().GetAwaiter().GetResult();

    /// <inheritdoc cref="MsxeCommonSoapClient.ApplyConfigurationBackupFileAsync" />
    public Task ApplyConfigurationBackupFileAsync(byte[] data, ulong eof, CancellationToken ct = default) =>
        _common.ApplyConfigurationBackupFileAsync(data, eof, ct);
    /// <summary>
    /// Mirrors the auto-configuration file pair in shape: a byte array plus an end-of-file value.
    /// </summary>
    public void ApplyConfigurationBackupFile(byte[] data, ulong eof) => ApplyConfigurationBackupFileAsync(data, eof).GetAwaiter().GetResult();
}
