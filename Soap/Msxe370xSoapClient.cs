/*
 * Exposes the operations of a generated SOAP port type as typed asynchronous methods. Each method
 * builds the request message, sends it through MsxeCommonSoapClient.Call with the operation name,
 * and passes the reply's return code (and a system error number where the reply has one) to
 * MsxeException.ThrowIfError. Only then is the reply turned into a plain value or record. The
 * class keeps no acquisition or calibration state of its own, so any order between start, step and
 * stop operations rests with the caller and the remote side. Disposal closes the underlying client
 * only when this instance created it.
 */
using CallaLor.MsxE.Soap.Generated;

namespace CallaLor.MsxE.Soap;

/// <summary>
/// Every public operation follows the same sequence of send, check and map, so a failed return code
/// always surfaces as an exception before any reply field is read.
/// </summary>
public sealed class Msxe370xSoapClient : IAsyncDisposable
{
    /// <summary>
    /// Port the operations are sent through; it is either supplied by the caller or is the
    /// generated client built from an endpoint.
    /// </summary>
    private readonly MX370xPortType _channel;
    /// <summary>
    /// Set only by the endpoint constructor; null means the channel belongs to someone else and
    /// must not be closed here.
    /// </summary>
    private readonly IAsyncDisposable? _owned;

    /// <summary>
    /// Leaves _owned null, so DisposeAsync does nothing and the caller stays responsible for
    /// closing the channel it passed in.
    /// </summary>
    public Msxe370xSoapClient(MX370xPortType channel) => _channel = channel;

    /// <summary>
    /// Builds its own connection, so this instance owns it and must be disposed to release it.
    /// </summary>
    public Msxe370xSoapClient(string endpoint, MsxeClientOptions? options = null)
    {
        // A null options argument is replaced by a fresh MsxeClientOptions, so the factory never
        // receives null.
        var (binding, address) = MsxeChannelFactory.Build(endpoint, options ?? new MsxeClientOptions());
        // The same client object serves as the channel and is the object handed to the closer,
        // which ties both fields to one connection.
        var client = new MX370xPortTypeClient(binding, address);
        _channel = client;
        // Wrapping the client in a ClientCloser gives DisposeAsync a single IAsyncDisposable to
        // await.
        _owned = new MsxeCommonSoapClient.ClientCloser(client);
    }

    /// <summary>
    /// Returns the latest auto-refresh values as an array, one element per entry the server sends
    /// back.
    /// </summary>
    public async Task<ulong[]> TransducerGetAutoRefreshValuesAsync(CancellationToken ct = default)
    {
        // Call receives a delegate, not a started task, so the request is sent only when Call
        // invokes it; the name string identifies the operation to Call.
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerGetAutoRefreshValuesAsync(new TransducerGetAutoRefreshValuesRequest()), "TransducerGetAutoRefreshValues").ConfigureAwait(false);
        // This reply carries no system error number, so 0 is passed in its place.
        MsxeException.ThrowIfError(r.iReturnValue, 0, "TransducerGetAutoRefreshValues");
        // A missing array in the reply becomes an empty array, so callers never get null.
        return r.ulValue ?? [];
    }

    /// <summary>
    /// Returns a count reported by the server.
    /// </summary>
    public async Task<uint> TransducerGetNbrOfTypeAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerGetNbrOfTypeAsync(new TransducerGetNbrOfTypeRequest()), "TransducerGetNbrOfType").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, 0, "TransducerGetNbrOfType");
        // The ulValue field is cast down to uint before it is returned.
        return (uint)r.ulValue;
    }

    /// <summary>
    /// Returns the number of transducers reported by the server's transducer database.
    /// </summary>
    public async Task<uint> DataBaseGetNumberOfTransducersAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.DataBaseGetNumberOfTransducersAsync(new DataBaseGetNumberOfTransducersRequest()), "DataBaseGetNumberOfTransducers").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, 0, "DataBaseGetNumberOfTransducers");
        return (uint)r.ulValue;
    }

    /// <summary>
    /// Looks up the type of the database entry at transducerIndex and returns it narrowed to uint.
    /// </summary>
    public async Task<uint> DataBaseGetTransducerTypeAsync(ulong transducerIndex, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.DataBaseGetTransducerTypeAsync(new DataBaseGetTransducerTypeRequest { ulTransducerIndex = transducerIndex }), "DataBaseGetTransducerType").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, 0, "DataBaseGetTransducerType");
        return (uint)r.ulValue;
    }

    /// <summary>
    /// Runs a primary connection test on the server and returns its result value.
    /// </summary>
    public async Task<uint> TransducerTestPrimaryConnectionAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerTestPrimaryConnectionAsync(new TransducerTestPrimaryConnectionRequest()), "TransducerTestPrimaryConnection").ConfigureAwait(false);
        // Here the status sits in a nested sResponse structure, not at the top level of the reply,
        // and it includes a real syserrno.
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "TransducerTestPrimaryConnection");
        return (uint)r.ulValue;
    }

    /// <summary>
    /// Same nested-status pattern as the connection test, for the short-circuit test.
    /// </summary>
    public async Task<uint> TransducerTestPrimaryShortCircuitAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerTestPrimaryShortCircuitAsync(new TransducerTestPrimaryShortCircuitRequest()), "TransducerTestPrimaryShortCircuit").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "TransducerTestPrimaryShortCircuit");
        return (uint)r.ulValue;
    }

    /// <summary>
    /// Rearms the primary and returns the value the server reports.
    /// </summary>
    public async Task<uint> TransducerRearmPrimaryAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerRearmPrimaryAsync(new TransducerRearmPrimaryRequest()), "TransducerRearmPrimary").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "TransducerRearmPrimary");
        return (uint)r.ulValue;
    }

    /// <summary>
    /// Secondary tests take a channel argument, which is passed through unchanged; the status again
    /// comes from sResponse.
    /// </summary>
    public async Task<uint> TransducerTestSecondaryConnectionAsync(ulong channel, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerTestSecondaryConnectionAsync(new TransducerTestSecondaryConnectionRequest { ulChannel = channel }), "TransducerTestSecondaryConnection").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "TransducerTestSecondaryConnection");
        return (uint)r.ulValue;
    }

    /// <summary>
    /// Short-circuit test for one secondary channel; the result is narrowed to uint like the other
    /// scalar results.
    /// </summary>
    public async Task<uint> TransducerTestSecondaryShortCircuitAsync(ulong channel, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerTestSecondaryShortCircuitAsync(new TransducerTestSecondaryShortCircuitRequest { ulChannel = channel }), "TransducerTestSecondaryShortCircuit").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "TransducerTestSecondaryShortCircuit");
        return (uint)r.ulValue;
    }

    /// <summary>
    /// Collects the type description at index into one TransducerTypeInformation record.
    /// </summary>
    public async Task<TransducerTypeInformation> TransducerGetTypeInformationAsync(ulong index, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerGetTypeInformationAsync(new TransducerGetTypeInformationRequest { ulIndex = index }), "TransducerGetTypeInformation").ConfigureAwait(false);
        // The check comes before any field is read, so a failed call never produces a partly
        // filled record.
        MsxeException.ThrowIfError(r.iReturnValue, 0, "TransducerGetTypeInformation");
        // The name passes through AsciiString; integer fields are narrowed to uint and the three
        // doubles are copied as they are. The order of the arguments must match the record's
        // constructor.
        return new TransducerTypeInformation(
            MsxeCommonSoapClient.AsciiString(r.pcName),
            (uint)r.ulTransducerSelectionIndex,
            (uint)r.ulCalibrationStatus,
            (uint)r.ulType,
            (uint)r.ulFrequency,
            (uint)r.ulImpedance,
            r.dVeff,
            r.dSensibility,
            r.dRange);
    }

    /// <summary>
    /// Returns the flag, the overflow word and the minimum and maximum arrays from the min/max
    /// acquisition.
    /// </summary>
    public async Task<MinMaxStatus> TransducerGetMinMaxStatusAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerGetMinMaxStatusAsync(new TransducerGetMinMaxStatusRequest()), "TransducerGetMinMaxStatus").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, 0, "TransducerGetMinMaxStatus");
        // Either array may be missing in the reply; each becomes an empty array on its own, so the
        // two lengths can differ.
        return new MinMaxStatus((uint)r.ulFlag, (uint)r.ulOverFlow, r.pulMinValues ?? [], r.pulMaxValues ?? []);
    }

    /// <summary>
    /// Reads the status and digital value of the calibration in progress.
    /// </summary>
    public async Task<CalibrationStatus> CalibrationGetCurrentStatusAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.CalibrationGetCurrentStatusAsync(new CalibrationGetCurrentStatusRequest()), "CalibrationGetCurrentStatus").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, 0, "CalibrationGetCurrentStatus");
        // Both values are narrowed to uint, in the order the CalibrationStatus constructor
        // expects.
        return new CalibrationStatus((uint)r.ulStatus, (uint)r.ulDigitalValue);
    }

    /// <summary>
    /// Reads one stored transducer entry; the fields map like the type information, but from cName
    /// and dSensitivity.
    /// </summary>
    public async Task<TransducerDbEntry> DataBaseGetTransducerInformationAsync(ulong transducerIndex, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.DataBaseGetTransducerInformationAsync(new DataBaseGetTransducerInformationRequest { ulTransducerIndex = transducerIndex }), "DataBaseGetTransducerInformation").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, 0, "DataBaseGetTransducerInformation");
        // The fields are passed by position, so the order here must follow TransducerDbEntry's
        // parameter order.
        return new TransducerDbEntry(
            MsxeCommonSoapClient.AsciiString(r.cName),
            (uint)r.ulCalibrate,
            (uint)r.ulType,
            (uint)r.ulFrequency,
            (uint)r.ulImpedance,
            r.dVeff,
            r.dSensitivity,
            r.dRange);
    }

    /// <summary>
    /// Starts auto-refresh acquisition; every argument is copied one to one into the request field
    /// of matching name, with no checking on this side.
    /// </summary>
    public async Task TransducerInitAndStartAutoRefreshAsync(ulong transducerSelection, ulong channelMask, ulong averageMode, ulong averageValue, ulong divisionFactor, ulong triggerAction, ulong hardwareTriggerCount, ulong hardwareTriggerFilterTime, ulong byTriggerNbrOfSeqToAcquire, ulong option1, ulong option2, ulong option3, ulong option4, CancellationToken ct = default)
    {
        // All thirteen settings go into a single request, so the server receives the whole
        // configuration in one call.
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerInitAndStartAutoRefreshAsync(new TransducerInitAndStartAutoRefreshRequest
        {
            ulTransducerSelection = transducerSelection, ulChannelMask = channelMask, ulAverageMode = averageMode, ulAverageValue = averageValue, ulDivisionFactor = divisionFactor, ulTriggerAction = triggerAction,
            ulHardwareTriggerCount = hardwareTriggerCount, ulHardwareTriggerFilterTime = hardwareTriggerFilterTime, ulByTriggerNbrOfSeqToAcquire = byTriggerNbrOfSeqToAcquire, ulOption1 = option1, ulOption2 = option2, ulOption3 = option3, ulOption4 = option4
        }), "TransducerInitAndStartAutoRefresh").ConfigureAwait(false);
        // Unlike the query operations, start and stop replies carry syserrno at the top level, and
        // it is passed on to the exception.
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "TransducerInitAndStartAutoRefresh");
    }

    /// <summary>
    /// Ends auto-refresh; nothing here checks that a matching start was ever made.
    /// </summary>
    public async Task TransducerStopAndReleaseAutoRefreshAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerStopAndReleaseAutoRefreshAsync(new TransducerStopAndReleaseAutoRefreshRequest()), "TransducerStopAndReleaseAutoRefresh").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "TransducerStopAndReleaseAutoRefresh");
    }

    /// <summary>
    /// Starts sequence acquisition. channelList is handed over in the generated fixed-array type as
    /// it is, and nbrOfChannel is sent separately, so keeping the two consistent is up to the
    /// caller.
    /// </summary>
    public async Task TransducerInitAndStartSequenceAsync(ulong transducerSelection, ulong nbrOfChannel, unsignedLong16FixedArray channelList, ulong divisionFactor, ulong nbrOfSequence, ulong nbrMaxSequenceToTransfer, ulong delayMode, ulong delayTimeUnit, ulong delayValue, ulong triggerAction, ulong hardwareTriggerCount, ulong hardwareTriggerFilterTime, ulong byTriggerNbrOfSeqToAcquire, ulong option1, ulong option2, ulong option3, ulong option4, CancellationToken ct = default)
    {
        // As with auto-refresh, each parameter is copied one to one into the request field of the
        // same name.
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerInitAndStartSequenceAsync(new TransducerInitAndStartSequenceRequest
        {
            ulTransducerSelection = transducerSelection, ulNbrOfChannel = nbrOfChannel, pulChannelList = channelList, ulDivisionFactor = divisionFactor, ulNbrOfSequence = nbrOfSequence, ulNbrMaxSequenceToTransfer = nbrMaxSequenceToTransfer,
            ulDelayMode = delayMode, ulDelayTimeUnit = delayTimeUnit, ulDelayValue = delayValue, ulTriggerAction = triggerAction, ulHardwareTriggerCount = hardwareTriggerCount, ulHardwareTriggerFilterTime = hardwareTriggerFilterTime,
            ulByTriggerNbrOfSeqToAcquire = byTriggerNbrOfSeqToAcquire, ulOption1 = option1, ulOption2 = option2, ulOption3 = option3, ulOption4 = option4
        }), "TransducerInitAndStartSequence").ConfigureAwait(false);
        // A non-success return code becomes an exception that carries the operation name and
        // syserrno.
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "TransducerInitAndStartSequence");
    }

    /// <summary>
    /// Ends sequence acquisition; the client itself keeps no record of whether one is running.
    /// </summary>
    public async Task TransducerStopAndReleaseSequenceAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerStopAndReleaseSequenceAsync(new TransducerStopAndReleaseSequenceRequest()), "TransducerStopAndReleaseSequence").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "TransducerStopAndReleaseSequence");
    }

    /// <summary>
    /// Starts min/max acquisition; its results are read later through
    /// TransducerGetMinMaxStatusAsync.
    /// </summary>
    public async Task TransducerInitAndStartMinMaxAcquisitionAsync(ulong transducerSelection, ulong channelMask, ulong divisionFactor, ulong stopChannelMask, ulong stopCondition, ulong stopValue, ulong option1, ulong option2, ulong option3, ulong option4, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerInitAndStartMinMaxAcquisitionAsync(new TransducerInitAndStartMinMaxAcquisitionRequest
        {
            ulTransducerSelection = transducerSelection, ulChannelMask = channelMask, ulDivisionFactor = divisionFactor, ulStopChannelMask = stopChannelMask, ulStopCondition = stopCondition, ulStopValue = stopValue,
            ulOption1 = option1, ulOption2 = option2, ulOption3 = option3, ulOption4 = option4
        }), "TransducerInitAndStartMinMaxAcquisition").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "TransducerInitAndStartMinMaxAcquisition");
    }

    /// <summary>
    /// Ends min/max acquisition started by the matching start operation.
    /// </summary>
    public async Task TransducerStopAndReleaseMinMaxAcquisitionAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerStopAndReleaseMinMaxAcquisitionAsync(new TransducerStopAndReleaseMinMaxAcquisitionRequest()), "TransducerStopAndReleaseMinMaxAcquisition").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "TransducerStopAndReleaseMinMaxAcquisition");
    }

    /// <summary>
    /// Sends the primary connection test setup; the test results come from the TransducerTest...
    /// query methods.
    /// </summary>
    public async Task TransducerInitPrimaryConnectionTestAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerInitPrimaryConnectionTestAsync(new TransducerInitPrimaryConnectionTestRequest()), "TransducerInitPrimaryConnectionTest").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "TransducerInitPrimaryConnectionTest");
    }

    /// <summary>
    /// Sends the four compare settings in one request and returns nothing when the server reports
    /// success.
    /// </summary>
    public async Task TransducerInitEnableCompareAsync(ulong compareTest, ulong compareValue, ulong compareOutHighTime, ulong option1, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerInitEnableCompareAsync(new TransducerInitEnableCompareRequest
        {
            ulCompareTest = compareTest, ulCompareValue = compareValue, ulCompareOutHighTime = compareOutHighTime, ulOption1 = option1
        }), "TransducerInitEnableCompare").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "TransducerInitEnableCompare");
    }

    /// <summary>
    /// Only the option word is sent with this request.
    /// </summary>
    public async Task TransducerDisableCompareAsync(ulong option1, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerDisableCompareAsync(new TransducerDisableCompareRequest { ulOption1 = option1 }), "TransducerDisableCompare").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "TransducerDisableCompare");
    }

    /// <summary>
    /// Passes the requested state of the compare output and an option word straight through.
    /// </summary>
    public async Task TransducerSetResetCompareOutAsync(ulong state, ulong option1, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.TransducerSetResetCompareOutAsync(new TransducerSetResetCompareOutRequest { ulState = state, ulOption1 = option1 }), "TransducerSetResetCompareOut").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "TransducerSetResetCompareOut");
    }

    /// <summary>
    /// Adds a database entry at transducerIndex; the string name is passed as is, and the numbers
    /// are sent without range checks.
    /// </summary>
    public async Task DataBaseAddTransducerAsync(ulong transducerIndex, string name, ulong type, ulong frequency, ulong impedance, double veff, double sensitivity, double range, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.DataBaseAddTransducerAsync(new DataBaseAddTransducerRequest
        {
            ulTransducerIndex = transducerIndex, cName = name, ulType = type, ulFrequency = frequency, ulImpedance = impedance, dVeff = veff, dSensitivity = sensitivity, dRange = range
        }), "DataBaseAddTransducer").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DataBaseAddTransducer");
    }

    /// <summary>
    /// Deletes the entry at transducerIndex; the server decides what happens to an empty or missing
    /// slot.
    /// </summary>
    public async Task DataBaseDelTransducerAsync(ulong transducerIndex, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.DataBaseDelTransducerAsync(new DataBaseDelTransducerRequest { ulTransducerIndex = transducerIndex }), "DataBaseDelTransducer").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DataBaseDelTransducer");
    }

    /// <summary>
    /// Asks the server to save its transducer database.
    /// </summary>
    public async Task DataBaseSaveTransducersAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.DataBaseSaveTransducersAsync(new DataBaseSaveTransducersRequest()), "DataBaseSaveTransducers").ConfigureAwait(false);
        // This reply nests its status in sResponse, unlike the other database write operations.
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "DataBaseSaveTransducers");
    }

    /// <summary>
    /// Starts calibration of one transducer on one channel at the given position.
    /// </summary>
    public async Task CalibrationStartAsync(ulong transducerIndex, ulong channel, double position, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.CalibrationStartAsync(new CalibrationStartRequest { ulTransducerIndex = transducerIndex, ulChannel = channel, dPosition = position }), "CalibrationStart").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "CalibrationStart");
    }

    /// <summary>
    /// Variant of the calibration start that also forwards a reserved word.
    /// </summary>
    public async Task CalibrationStartWithPrimaryConnectionAsync(ulong transducerIndex, ulong channel, double position, ulong reserved, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.CalibrationStartWithPrimaryConnectionAsync(new CalibrationStartWithPrimaryConnectionRequest
        {
            ulTransducerIndex = transducerIndex, ulChannel = channel, dPosition = position, ulReserved = reserved
        }), "CalibrationStartWithPrimaryConnection").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "CalibrationStartWithPrimaryConnection");
    }

    /// <summary>
    /// Advances the calibration in progress by one step.
    /// </summary>
    public async Task CalibrationNextStepAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.CalibrationNextStepAsync(new CalibrationNextStepRequest()), "CalibrationNextStep").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "CalibrationNextStep");
    }

    /// <summary>
    /// Sends a break request for the calibration in progress, with a status check like the other
    /// operations.
    /// </summary>
    public async Task CalibrationBreakAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.CalibrationBreakAsync(new CalibrationBreakRequest()), "CalibrationBreak").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "CalibrationBreak");
    }

    /// <summary>
    /// Safe to leave the channel alone here when it was supplied from outside, because no closer
    /// was created for it.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        // The null check separates the two constructors: an injected channel is left open, and a
        // built one is closed through its ClientCloser.
        if (_owned is not null)
            await _owned.DisposeAsync().ConfigureAwait(false);
    }
}
