/*
 * Drives the synchro-latch functions of a Msxe1516SoapClient: enabling with or without timestamps,
 * two ways of disabling, and reading the setup back. The setup comes back as a
 * SynchroLatchConfiguration decoded from the raw reply.
 */
using CallaLor.MsxE.Soap;
namespace CallaLor.MsxE;
/// <summary>
/// Decoded result of GetInit. Being a record struct, two results compare equal when all five fields
/// match.
/// </summary>
public readonly record struct SynchroLatchConfiguration(bool CarriesTimestamp, bool IsEnabled, uint Option1, uint Option2, uint Option3);
/// <summary>
/// Wraps DigitalIO SynchroLatch APIs.
/// </summary>
public sealed class SynchroLatch
{
private readonly Msxe1516SoapClient _mx;
internal SynchroLatch(Msxe1516SoapClient mx) => _mx = mx;
/// <summary>
/// The flag becomes 1 or 0 as the first value, and the three remaining values are always sent as 0.
/// </summary>
public Task InitAndEnableAsync(bool withTimestamp = true, CancellationToken ct = default) => _mx.DigitalIOInitAndEnableSynchroLatchAsync(withTimestamp ? 1UL : 0, 0, 0, 0, ct);
public void InitAndEnable(bool withTimestamp = true) => InitAndEnableAsync(withTimestamp).GetAwaiter().GetResult();
public Task DisableAndReleaseAsync(uint option = 0, CancellationToken ct = default) => _mx.DigitalIODisableAndReleaseSynchroLatchAsync(option, ct);
public void DisableAndRelease(uint option = 0) => DisableAndReleaseAsync(option).GetAwaiter().GetResult();
public Task DisableAndReleaseWithEndPacketAsync(uint option = 0, CancellationToken ct = default) => _mx.DigitalIODisableAndReleaseSynchroLatch2Async(option, ct);
public void DisableAndReleaseWithEndPacket(uint option = 0) => DisableAndReleaseWithEndPacketAsync(option).GetAwaiter().GetResult();
public async Task<SynchroLatchConfiguration> GetInitAsync(uint option = 0, CancellationToken ct = default)
{
var r = await _mx.DigitalIOGetSynchroLatchInitAsync(option, ct).ConfigureAwait(false);
// Only bit 0 of DataFormat is read, so DataFormat 3 gives true and 2 gives false. Any nonzero
// EnableDisable counts as enabled.
var withTs = (r.DataFormat & 1U) != 0;
return new SynchroLatchConfiguration(withTs, r.EnableDisable != 0, r.Option1, r.Option2, r.Option3);
}
public SynchroLatchConfiguration GetInit(uint option = 0) => GetInitAsync(option).GetAwaiter().GetResult();
}
