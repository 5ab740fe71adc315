/*
 * Exposes the device's time operations through the common SOAP client: setting and reading the
 * time, reading the uptime, and two argument-less copies between the system clock and the hardware
 * clock. Each async method forwards to _common, and its synchronous twin blocks on it without a
 * cancellation token.
 */
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>MSXE time management, reachable as <c>Device.System.Clock</c>.</summary>
public sealed class Clock
{
    private readonly MsxeCommonSoapClient _common;

    internal Clock(MsxeCommonSoapClient common) => _common = common;

    /// <inheritdoc cref="MsxeCommonSoapClient.SetTimeAsync" />
    public Task SetTimeAsync(ulong lowTime, ulong highTime, CancellationToken ct = default) =>
        _common.SetTimeAsync(lowTime, highTime, ct);
    /// <summary>
    /// Both halves are passed unchanged; nothing here combines them or checks their range.
    /// </summary>
    public void SetTime(ulong lowTime, ulong highTime) => SetTimeAsync(lowTime, highTime).GetAwaiter().GetResult();

    /// <inheritdoc cref="MsxeCommonSoapClient.GetTimeAsync" />
    public Task<ulong> GetTimeAsync(CancellationToken ct = default) =>
        _common.GetTimeAsync(ct);
    /// <summary>
    /// Returns a single ulong, unlike the two values SetTime takes.
    /// </summary>
    public ulong GetTime() => GetTimeAsync().GetAwaiter().GetResult();

    /// <inheritdoc cref="MsxeCommonSoapClient.GetUpTimeAsync" />
    public Task<ulong> GetUpTimeAsync(CancellationToken ct = default) =>
        _common.GetUpTimeAsync(ct);
    public ulong GetUpTime() => GetUpTimeAsync().GetAwaiter().GetResult();

    /// <inheritdoc cref="MsxeCommonSoapClient.SysToHardwareClockAsync" />
    public Task SysToHardwareClockAsync(CancellationToken ct = default) =>
        _common.SysToHardwareClockAsync(ct);
    public void SysToHardwareClock() => SysToHardwareClockAsync().GetAwaiter().GetResult();

    /// <inheritdoc cref="MsxeCommonSoapClient.HardwareClockToSysAsync" />
    public Task HardwareClockToSysAsync(CancellationToken ct = default) =>
        _common.HardwareClockToSysAsync(ct);
    public void HardwareClockToSys() => HardwareClockToSysAsync().GetAwaiter().GetResult();
}
