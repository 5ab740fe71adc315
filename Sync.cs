/*
 * Forwards synchronization-timer, master-state, status and channel-filter requests to a
 * MsxeCommonSoapClient. Each request is an Async method that returns the client's task, paired
 * with a blocking twin built on it. Arguments pass through unchanged, and the class keeps no state
 * besides the client.
 */
using CallaLor.MsxE.Soap;
namespace CallaLor.MsxE;
/// <summary>
/// Wraps *SynchroTimer* and *SetFilterChannels* (common).
/// </summary>
public sealed class Sync
{
/// <summary>
/// Common-API client rather than a model-specific one, fixed at construction.
/// </summary>
private readonly MsxeCommonSoapClient _common;
internal Sync(MsxeCommonSoapClient common) => _common = common;
/// <summary>
/// None of the eight values has a default, so callers must pass every option explicitly.
/// </summary>
public Task InitAndStartSynchroTimerAsync(ulong timeBase, ulong reloadValue, ulong nbrOfCycle, ulong generateTriggerMode, ulong option1, ulong option2, ulong option3, ulong option4, CancellationToken ct = default) => _common.InitAndStartSynchroTimerAsync(timeBase, reloadValue, nbrOfCycle, generateTriggerMode, option1, option2, option3, option4, ct);
public void InitAndStartSynchroTimer(ulong timeBase, ulong reloadValue, ulong nbrOfCycle, ulong generateTriggerMode, ulong option1, ulong option2, ulong option3, ulong option4) => InitAndStartSynchroTimerAsync(timeBase, reloadValue, nbrOfCycle, generateTriggerMode, option1, option2, option3, option4).GetAwaiter().GetResult();
public Task StopAndReleaseSynchroTimerAsync(ulong option, CancellationToken ct = default) => _common.StopAndReleaseSynchroTimerAsync(option, ct);
public void StopAndReleaseSynchroTimer(ulong option) => StopAndReleaseSynchroTimerAsync(option).GetAwaiter().GetResult();
public Task SetToMasterAsync(ulong state, ulong option1, ulong option2, CancellationToken ct = default) => _common.SetToMasterAsync(state, option1, option2, ct);
public void SetToMaster(ulong state, ulong option1, ulong option2) => SetToMasterAsync(state, option1, option2).GetAwaiter().GetResult();
public Task<uint> GetSynchronizationStatusAsync(ulong option1, ulong option2, CancellationToken ct = default) => _common.GetSynchronizationStatusAsync(option1, option2, ct);
public uint GetSynchronizationStatus(ulong option1, ulong option2) => GetSynchronizationStatusAsync(option1, option2).GetAwaiter().GetResult();
/// <summary>
/// The byte array is passed through as is. Null and empty lists are not checked here, so how they
/// are handled depends on the client.
/// </summary>
public Task SetFilterChannelsAsync(byte[] channelList, CancellationToken ct = default) => _common.SetFilterChannelsAsync(channelList, ct);
public void SetFilterChannels(byte[] channelList) => SetFilterChannelsAsync(channelList).GetAwaiter().GetResult();
}
