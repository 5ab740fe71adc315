/*
 * Exposes the transducer functions of a Msxe370xSoapClient: type discovery, three acquisition
 * modes (auto refresh, sequence, min/max), a compare output, and primary and secondary connection
 * tests. Each Async method hands its arguments unchanged to the client call of the same name and
 * returns its task. Each synchronous twin blocks on that task with GetAwaiter().GetResult() and
 * passes no cancellation token. Each acquisition mode and the compare output have a start or
 * enable call and a matching stop, release or disable call. No sequencing between them is enforced
 * here, and the only state held is the client.
 */
using CallaLor.MsxE.Soap;
using CallaLor.MsxE.Soap.Generated;
namespace CallaLor.MsxE;
/// <summary>
/// Wraps Transducer APIs in Msxe370x.
/// </summary>
public sealed class Transducer
{
/// <summary>
/// Model-specific client for this whole class; it is assigned once by the internal constructor and
/// never changed.
/// </summary>
private readonly Msxe370xSoapClient _mx;
internal Transducer(Msxe370xSoapClient mx) => _mx = mx;
/// <summary>
/// Returns the client's array directly. Its length and the meaning of its elements come from the
/// remote reply, not from anything set here.
/// </summary>
public Task<ulong[]> TransducerGetAutoRefreshValuesAsync(CancellationToken ct = default) => _mx.TransducerGetAutoRefreshValuesAsync(ct);
public ulong[] TransducerGetAutoRefreshValues() => TransducerGetAutoRefreshValuesAsync().GetAwaiter().GetResult();
public Task<uint> TransducerGetNbrOfTypeAsync(CancellationToken ct = default) => _mx.TransducerGetNbrOfTypeAsync(ct);
public uint TransducerGetNbrOfType() => TransducerGetNbrOfTypeAsync().GetAwaiter().GetResult();
/// <summary>
/// The index is not range-checked here against the count from TransducerGetNbrOfType, so an
/// out-of-range value goes to the remote side as is.
/// </summary>
public Task<TransducerTypeInformation> TransducerGetTypeInformationAsync(ulong index, CancellationToken ct = default) => _mx.TransducerGetTypeInformationAsync(index, ct);
public TransducerTypeInformation TransducerGetTypeInformation(ulong index) => TransducerGetTypeInformationAsync(index).GetAwaiter().GetResult();
/// <summary>
/// Takes thirteen required ulong values with no defaults: the selection, channel mask, averaging,
/// division, trigger settings and four options, forwarded in this order. Swapping two same-typed
/// arguments still compiles but sends the wrong settings.
/// </summary>
public Task TransducerInitAndStartAutoRefreshAsync(ulong transducerSelection, ulong channelMask, ulong averageMode, ulong averageValue, ulong divisionFactor, ulong triggerAction, ulong hardwareTriggerCount, ulong hardwareTriggerFilterTime, ulong byTriggerNbrOfSeqToAcquire, ulong option1, ulong option2, ulong option3, ulong option4, CancellationToken ct = default) => _mx.TransducerInitAndStartAutoRefreshAsync(transducerSelection, channelMask, averageMode, averageValue, divisionFactor, triggerAction, hardwareTriggerCount, hardwareTriggerFilterTime, byTriggerNbrOfSeqToAcquire, option1, option2, option3, option4, ct);
public void TransducerInitAndStartAutoRefresh(ulong transducerSelection, ulong channelMask, ulong averageMode, ulong averageValue, ulong divisionFactor, ulong triggerAction, ulong hardwareTriggerCount, ulong hardwareTriggerFilterTime, ulong byTriggerNbrOfSeqToAcquire, ulong option1, ulong option2, ulong option3, ulong option4) => TransducerInitAndStartAutoRefreshAsync(transducerSelection, channelMask, averageMode, averageValue, divisionFactor, triggerAction, hardwareTriggerCount, hardwareTriggerFilterTime, byTriggerNbrOfSeqToAcquire, option1, option2, option3, option4).GetAwaiter().GetResult();
/// <summary>
/// Takes no arguments, so it acts on whatever auto-refresh acquisition the remote side holds. It is
/// the counterpart of the start call above.
/// </summary>
public Task TransducerStopAndReleaseAutoRefreshAsync(CancellationToken ct = default) => _mx.TransducerStopAndReleaseAutoRefreshAsync(ct);
public void TransducerStopAndReleaseAutoRefresh() => TransducerStopAndReleaseAutoRefreshAsync().GetAwaiter().GetResult();
/// <summary>
/// The channel list is an unsignedLong16FixedArray, and the channel count travels separately in
/// nbrOfChannel. Nothing here checks that the two agree.
/// </summary>
public Task TransducerInitAndStartSequenceAsync(ulong transducerSelection, ulong nbrOfChannel, unsignedLong16FixedArray channelList, ulong divisionFactor, ulong nbrOfSequence, ulong nbrMaxSequenceToTransfer, ulong delayMode, ulong delayTimeUnit, ulong delayValue, ulong triggerAction, ulong hardwareTriggerCount, ulong hardwareTriggerFilterTime, ulong byTriggerNbrOfSeqToAcquire, ulong option1, ulong option2, ulong option3, ulong option4, CancellationToken ct = default) => _mx.TransducerInitAndStartSequenceAsync(transducerSelection, nbrOfChannel, channelList, divisionFactor, nbrOfSequence, nbrMaxSequenceToTransfer, delayMode, delayTimeUnit, delayValue, triggerAction, hardwareTriggerCount, hardwareTriggerFilterTime, byTriggerNbrOfSeqToAcquire, option1, option2, option3, option4, ct);
public void TransducerInitAndStartSequence(ulong transducerSelection, ulong nbrOfChannel, unsignedLong16FixedArray channelList, ulong divisionFactor, ulong nbrOfSequence, ulong nbrMaxSequenceToTransfer, ulong delayMode, ulong delayTimeUnit, ulong delayValue, ulong triggerAction, ulong hardwareTriggerCount, ulong hardwareTriggerFilterTime, ulong byTriggerNbrOfSeqToAcquire, ulong option1, ulong option2, ulong option3, ulong option4) => TransducerInitAndStartSequenceAsync(transducerSelection, nbrOfChannel, channelList, divisionFactor, nbrOfSequence, nbrMaxSequenceToTransfer, delayMode, delayTimeUnit, delayValue, triggerAction, hardwareTriggerCount, hardwareTriggerFilterTime, byTriggerNbrOfSeqToAcquire, option1, option2, option3, option4).GetAwaiter().GetResult();
public Task TransducerStopAndReleaseSequenceAsync(CancellationToken ct = default) => _mx.TransducerStopAndReleaseSequenceAsync(ct);
public void TransducerStopAndReleaseSequence() => TransducerStopAndReleaseSequenceAsync().GetAwaiter().GetResult();
/// <summary>
/// Takes ten required ulong values, forwarded in order. The three stop values travel with the start
/// request itself rather than through a separate call.
/// </summary>
public Task TransducerInitAndStartMinMaxAcquisitionAsync(ulong transducerSelection, ulong channelMask, ulong divisionFactor, ulong stopChannelMask, ulong stopCondition, ulong stopValue, ulong option1, ulong option2, ulong option3, ulong option4, CancellationToken ct = default) => _mx.TransducerInitAndStartMinMaxAcquisitionAsync(transducerSelection, channelMask, divisionFactor, stopChannelMask, stopCondition, stopValue, option1, option2, option3, option4, ct);
public void TransducerInitAndStartMinMaxAcquisition(ulong transducerSelection, ulong channelMask, ulong divisionFactor, ulong stopChannelMask, ulong stopCondition, ulong stopValue, ulong option1, ulong option2, ulong option3, ulong option4) => TransducerInitAndStartMinMaxAcquisitionAsync(transducerSelection, channelMask, divisionFactor, stopChannelMask, stopCondition, stopValue, option1, option2, option3, option4).GetAwaiter().GetResult();
public Task TransducerStopAndReleaseMinMaxAcquisitionAsync(CancellationToken ct = default) => _mx.TransducerStopAndReleaseMinMaxAcquisitionAsync(ct);
public void TransducerStopAndReleaseMinMaxAcquisition() => TransducerStopAndReleaseMinMaxAcquisitionAsync().GetAwaiter().GetResult();
/// <summary>
/// The MinMaxStatus object is returned as received, without mapping.
/// </summary>
public Task<MinMaxStatus> TransducerGetMinMaxStatusAsync(CancellationToken ct = default) => _mx.TransducerGetMinMaxStatusAsync(ct);
public MinMaxStatus TransducerGetMinMaxStatus() => TransducerGetMinMaxStatusAsync().GetAwaiter().GetResult();
/// <summary>
/// The compare settings go in one call with a single option. TransducerDisableCompare and
/// TransducerSetResetCompareOut also take one option each, with no default.
/// </summary>
public Task TransducerInitEnableCompareAsync(ulong compareTest, ulong compareValue, ulong compareOutHighTime, ulong option1, CancellationToken ct = default) => _mx.TransducerInitEnableCompareAsync(compareTest, compareValue, compareOutHighTime, option1, ct);
public void TransducerInitEnableCompare(ulong compareTest, ulong compareValue, ulong compareOutHighTime, ulong option1) => TransducerInitEnableCompareAsync(compareTest, compareValue, compareOutHighTime, option1).GetAwaiter().GetResult();
public Task TransducerDisableCompareAsync(ulong option1, CancellationToken ct = default) => _mx.TransducerDisableCompareAsync(option1, ct);
public void TransducerDisableCompare(ulong option1) => TransducerDisableCompareAsync(option1).GetAwaiter().GetResult();
/// <summary>
/// The state is forwarded as a raw ulong, with no mapping from a bool and no range check here.
/// </summary>
public Task TransducerSetResetCompareOutAsync(ulong state, ulong option1, CancellationToken ct = default) => _mx.TransducerSetResetCompareOutAsync(state, option1, ct);
public void TransducerSetResetCompareOut(ulong state, ulong option1) => TransducerSetResetCompareOutAsync(state, option1).GetAwaiter().GetResult();
/// <summary>
/// Takes no arguments and returns no value, while the tests that follow return raw uint results.
/// </summary>
public Task TransducerInitPrimaryConnectionTestAsync(CancellationToken ct = default) => _mx.TransducerInitPrimaryConnectionTestAsync(ct);
public void TransducerInitPrimaryConnectionTest() => TransducerInitPrimaryConnectionTestAsync().GetAwaiter().GetResult();
/// <summary>
/// The uint results of these test and rearm calls are passed back as received, and their values are
/// not interpreted here.
/// </summary>
public Task<uint> TransducerTestPrimaryConnectionAsync(CancellationToken ct = default) => _mx.TransducerTestPrimaryConnectionAsync(ct);
public uint TransducerTestPrimaryConnection() => TransducerTestPrimaryConnectionAsync().GetAwaiter().GetResult();
public Task<uint> TransducerTestPrimaryShortCircuitAsync(CancellationToken ct = default) => _mx.TransducerTestPrimaryShortCircuitAsync(ct);
public uint TransducerTestPrimaryShortCircuit() => TransducerTestPrimaryShortCircuitAsync().GetAwaiter().GetResult();
public Task<uint> TransducerRearmPrimaryAsync(CancellationToken ct = default) => _mx.TransducerRearmPrimaryAsync(ct);
public uint TransducerRearmPrimary() => TransducerRearmPrimaryAsync().GetAwaiter().GetResult();
/// <summary>
/// The secondary tests take a channel number, forwarded without a range check, while the primary
/// tests take none.
/// </summary>
public Task<uint> TransducerTestSecondaryConnectionAsync(ulong channel, CancellationToken ct = default) => _mx.TransducerTestSecondaryConnectionAsync(channel, ct);
public uint TransducerTestSecondaryConnection(ulong channel) => TransducerTestSecondaryConnectionAsync(channel).GetAwaiter().GetResult();
public Task<uint> TransducerTestSecondaryShortCircuitAsync(ulong channel, CancellationToken ct = default) => _mx.TransducerTestSecondaryShortCircuitAsync(channel, ct);
public uint TransducerTestSecondaryShortCircuit(ulong channel) => TransducerTestSecondaryShortCircuitAsync(channel).GetAwaiter().GetResult();
}
