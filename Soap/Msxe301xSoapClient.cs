/*
 * Exposes the operations of an MSXE301x SOAP port as async methods that return plain .NET values.
 * Each method builds a generated request object and hands a lambda that sends it, plus an
 * operation name, to MsxeCommonSoapClient.Call. The return code and syserrno from the response
 * then go to MsxeException.ThrowIfError before any result is read. Results are then copied into
 * record structs or arrays, and null arrays become empty ones. The instance either borrows a
 * caller's channel or builds and owns a generated client, which DisposeAsync closes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CallaLor.MsxE.Soap.Generated;
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE.Soap;

public sealed class Msxe301xSoapClient : IAsyncDisposable {
    /// <summary>
    /// Every operation goes through this port, whether it was passed in or is the generated client
    /// built from an endpoint.
    /// </summary>
    private readonly MSXE301xPortType _channel;
    /// <summary>
    /// Null when the channel came from the caller, so DisposeAsync then leaves that channel
    /// untouched.
    /// </summary>
    private readonly IAsyncDisposable? _owned;

    /// <summary>
    /// The caller keeps ownership of the channel and must close it; this instance never disposes
    /// it.
    /// </summary>
    public Msxe301xSoapClient(MSXE301xPortType channel) => _channel = channel;

    public Msxe301xSoapClient(string endpoint, MsxeClientOptions? options = null) {
        // A null options argument falls back to a freshly constructed MsxeClientOptions.
        var (binding, endpointAddress) = MsxeChannelFactory.Build(endpoint, options ?? new MsxeClientOptions());
        var client = new MSXE301xPortTypeClient(binding, endpointAddress);
        _channel = client;
        // The generated client is wrapped so that DisposeAsync can close it, because this
        // constructor created it.
        _owned = new MsxeCommonSoapClient.ClientCloser(client);
    }

    public async Task<ulong[]> AnalogInputGetChannelTypeAsync(
        ulong option1 = 0UL,
        CancellationToken ct = default) {
        // The request is built inside the lambda, so it is only constructed when Call invokes the
        // delegate; the string names the operation.
        var response = await MsxeCommonSoapClient.Call(
            () => _channel.AnalogInputGetChannelTypeAsync(new AnalogInputGetChannelTypeRequest {ulOption1 = option1}),
            "AnalogInputGetChannelType").ConfigureAwait(false);
        // In this response the return code and syserrno sit inside the nested sResponse, while
        // most other operations carry them at the top level.
        MsxeException.ThrowIfError(response.sResponse.iReturnValue, response.sResponse.syserrno, "AnalogInputGetChannelType");
        // A missing type array is returned as an empty array, so callers never receive null here.
        return response.ulType ?? [];
    }

    public async Task<AnalogMeasureConfiguration> AnalogMeasureGetConfigurationAsync(
        ulong module = 0UL,
        CancellationToken ct = default) {
        var response = await MsxeCommonSoapClient.Call(
            () => _channel.AnalogMeasureGetConfigurationAsync(new AnalogMeasureGetConfigurationRequest {ulModule = module}),
            "AnalogMeasureGetConfiguration").ConfigureAwait(false);
        // This response has no syserrno field, so 0 is passed in its place.
        MsxeException.ThrowIfError(response.iReturnValue, 0, "AnalogMeasureGetConfiguration");
        // The ulong fields are cast to uint; in an unchecked context a value above uint.MaxValue
        // keeps only its low 32 bits.
        return new AnalogMeasureConfiguration(
            (uint)response.ulRunningMode,
            Map(response.sAcquisition),
            Map(response.sAutoRefresh),
            Map(response.sSequence),
            Map(response.sTrigger));
    }

    public async Task AnalogInputInitAndStartAutoRefreshAsync(
        ulong channelMask,
        ulong[] gains,
        ulong[] polarities,
        ulong averageMode,
        ulong averageValue,
        ulong conversionTime,
        ulong conversionTimeUnit,
        ulong triggerMask,
        ulong triggerMode,
        ulong hardwareTriggerEdge,
        ulong hardwareTriggerCount,
        ulong byTriggerNbrOfSeqToAcquire,
        ulong dataFormat,
        ulong option1 = 0UL,
        ulong option2 = 0UL,
        ulong option3 = 0UL,
        CancellationToken ct = default) {
        // The gains and polarities go through FixedArray, so the service always receives exactly
        // 16 entries per array, whatever length the caller passes.
        var response = await MsxeCommonSoapClient.Call(
            () => _channel.AnalogInputInitAndStartAutoRefreshAsync(new AnalogInputInitAndStartAutoRefreshRequest {
                ulChannelMask = channelMask,
                pulGainArray = FixedArray(gains),
                pulPolarityArray = FixedArray(polarities),
                ulAverageMode = averageMode,
                ulAverageValue = averageValue,
                ulConversionTime = conversionTime,
                ulConversionTimeUnit = conversionTimeUnit,
                ulTriggerMask = triggerMask,
                ulTriggerMode = triggerMode,
                ulHardwareTriggerEdge = hardwareTriggerEdge,
                ulHardwareTriggerCount = hardwareTriggerCount,
                ulByTriggerNbrOfSeqToAcquire = byTriggerNbrOfSeqToAcquire,
                ulDataFormat = dataFormat,
                ulOption1 = option1,
                ulOption2 = option2,
                ulOption3 = option3
            }),
            "AnalogInputInitAndStartAutoRefresh").ConfigureAwait(false);
        // Nothing is returned on success; any failure code surfaces only as an exception from
        // ThrowIfError.
        MsxeException.ThrowIfError(response.iReturnValue, response.syserrno, "AnalogInputInitAndStartAutoRefresh");
    }

    public async Task<AnalogAutoRefreshValues> AnalogInputGetAutoRefreshValuesAsync(
        CancellationToken ct = default) {
        var response = await MsxeCommonSoapClient.Call(
            () => _channel.AnalogInputGetAutoRefreshValuesAsync(new AnalogInputGetAutoRefreshValuesRequest()),
            "AnalogInputGetAutoRefreshValues").ConfigureAwait(false);
        MsxeException.ThrowIfError(response.sResponse.iReturnValue, response.sResponse.syserrno, "AnalogInputGetAutoRefreshValues");
        // The two timestamp halves are passed on separately and are not combined into one value.
        return new AnalogAutoRefreshValues(response.ulTimeStampLow, response.ulTimeStampHigh, response.ulCounterValue, response.ulValue ?? []);
    }

    /// <summary>
    /// Sends a request with no parameters; the only result is the error check on the response.
    /// </summary>
    public async Task AnalogInputStopAndReleaseAutoRefreshAsync(
        CancellationToken ct = default) {
        var response = await MsxeCommonSoapClient.Call(
            () => _channel.AnalogInputStopAndReleaseAutoRefreshAsync(new AnalogInputStopAndReleaseAutoRefreshRequest()),
            "AnalogInputStopAndReleaseAutoRefresh").ConfigureAwait(false);
        MsxeException.ThrowIfError(response.iReturnValue, response.syserrno, "AnalogInputStopAndReleaseAutoRefresh");
    }

    public async Task AnalogInputInitAndStartSequenceAsync(
        ulong nbrOfChannel,
        ulong[] channelList,
        ulong[] gains,
        ulong[] polarities,
        ulong conversionTime,
        ulong conversionTimeUnit,
        ulong nbrOfSequence,
        ulong nbrMaxSequenceToTransfer,
        ulong delayMode,
        ulong delayTimeUnit,
        ulong delayValue,
        ulong triggerMask,
        ulong triggerMode,
        ulong hardwareTriggerEdge,
        ulong hardwareTriggerCount,
        ulong byTriggerNbrOfSeqToAcquire,
        ulong dataFormat,
        ulong option1 = 0UL,
        ulong option2 = 0UL,
        ulong option3 = 0UL,
        CancellationToken ct = default) {
        // nbrOfChannel is sent as given and is not compared with channelList.Length; the list
        // itself is padded or cut to 16 entries either way.
        var response = await MsxeCommonSoapClient.Call(
            () => _channel.AnalogInputInitAndStartSequenceAsync(new AnalogInputInitAndStartSequenceRequest {
                ulNbrOfChannel = nbrOfChannel,
                pulChannelList = FixedArray(channelList),
                pulGainArray = FixedArray(gains),
                pulPolarityArray = FixedArray(polarities),
                ulConversionTime = conversionTime,
                ulConversionTimeUnit = conversionTimeUnit,
                ulNbrOfSequence = nbrOfSequence,
                ulNbrMaxSequenceToTransfer = nbrMaxSequenceToTransfer,
                ulDelayMode = delayMode,
                ulDelayTimeUnit = delayTimeUnit,
                ulDelayValue = delayValue,
                ulTriggerMask = triggerMask,
                ulTriggerMode = triggerMode,
                ulHardwareTriggerEdge = hardwareTriggerEdge,
                ulHardwareTriggerCount = hardwareTriggerCount,
                ulByTriggerNbrOfSeqToAcquire = byTriggerNbrOfSeqToAcquire,
                ulDataFormat = dataFormat,
                ulOption1 = option1,
                ulOption2 = option2,
                ulOption3 = option3
            }),
            "AnalogInputInitAndStartSequence").ConfigureAwait(false);
        MsxeException.ThrowIfError(response.iReturnValue, response.syserrno, "AnalogInputInitAndStartSequence");
    }

    public async Task AnalogInputStopAndReleaseSequenceAsync(
        CancellationToken ct = default) {
        var response = await MsxeCommonSoapClient.Call(
            () => _channel.AnalogInputStopAndReleaseSequenceAsync(new AnalogInputStopAndReleaseSequenceRequest()),
            "AnalogInputStopAndReleaseSequence").ConfigureAwait(false);
        MsxeException.ThrowIfError(response.iReturnValue, response.syserrno, "AnalogInputStopAndReleaseSequence");
    }

    /// <summary>
    /// The client keeps no calibration state: Start, GetCurrentStatus, NextStep and Break each send
    /// one independent request.
    /// </summary>
    public async Task CalibrationStartAsync(
        ulong calibrationMode,
        ulong gain,
        double calibrationValue,
        CancellationToken ct = default) {
        var response = await MsxeCommonSoapClient.Call(
            () => _channel.CalibrationStartAsync(new CalibrationStartRequest1 {
                ulCalibrationMode = calibrationMode,
                ulGain = gain,
                dCalibrationValue = calibrationValue
            }),
            "CalibrationStart").ConfigureAwait(false);
        MsxeException.ThrowIfError(response.iReturnValue, response.syserrno, "CalibrationStart");
    }

    public async Task<Msxe301xCalibrationStatus> CalibrationGetCurrentStatusAsync(
        CancellationToken ct = default) {
        var response = await MsxeCommonSoapClient.Call(
            () => _channel.CalibrationGetCurrentStatusAsync(new CalibrationGetCurrentStatusRequest1()),
            "CalibrationGetCurrentStatus").ConfigureAwait(false);
        MsxeException.ThrowIfError(response.sResponse.iReturnValue, response.sResponse.syserrno, "CalibrationGetCurrentStatus");
        // Status and Error are narrowed from ulong to uint, while CurrentValue is passed through
        // as a double.
        return new Msxe301xCalibrationStatus((uint)response.ulStatus, response.dCurrentValue, (uint)response.ulError);
    }

    public async Task CalibrationNextStepAsync(
        CancellationToken ct = default) {
        var response = await MsxeCommonSoapClient.Call(
            () => _channel.CalibrationNextStepAsync(new CalibrationNextStepRequest1()),
            "CalibrationNextStep").ConfigureAwait(false);
        MsxeException.ThrowIfError(response.iReturnValue, response.syserrno, "CalibrationNextStep");
    }

    public async Task CalibrationBreakAsync(
        CancellationToken ct = default) {
        var response = await MsxeCommonSoapClient.Call(
            () => _channel.CalibrationBreakAsync(new CalibrationBreakRequest1()),
            "CalibrationBreak").ConfigureAwait(false);
        MsxeException.ThrowIfError(response.iReturnValue, response.syserrno, "CalibrationBreak");
    }

    /// <summary>
    /// Only an owned client is closed; for a borrowed channel this completes without doing
    /// anything.
    /// </summary>
    public async ValueTask DisposeAsync() {
        if (_owned is not null) {
            await _owned.DisposeAsync().ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Builds the 16-slot array the service expects. For example, 3 values fill slots 0 to 2 and
    /// leave 13 zeros. With 20 values only the first 16 are kept, and a null input gives 16 zeros.
    /// </summary>
    private static unsignedLong16FixedArrayParam FixedArray(ulong[]? values) {
        var fixedValues = new ulong[16];
        if (values is not null) {
            Array.Copy(values, fixedValues, Math.Min(values.Length, fixedValues.Length));
        }
        return new unsignedLong16FixedArrayParam {ulValue = fixedValues};
    }

    /// <summary>
    /// A missing sub-structure maps to the default record, with all fields zero, rather than to
    /// null.
    /// </summary>
    private static AnalogAcquisitionConfiguration Map(Struct1? s) => s is null ? default : new AnalogAcquisitionConfiguration((uint)s.ulConvertTimeUnit, (uint)s.ulConvertTime, (uint)s.ulChannelInitialization);
    private static AnalogAutoRefreshConfiguration Map(Struct2? s) => s is null ? default : new AnalogAutoRefreshConfiguration((uint)s.ulChannelMask, (uint)s.ulAverageMode, (uint)s.ulAverageValue, (uint)s.ulDataFormat);
    /// <summary>
    /// A null sequence array becomes an empty array; the other fields are narrowed to uint like the
    /// rest.
    /// </summary>
    private static AnalogSequenceConfiguration Map(Struct3? s) => s is null ? default : new AnalogSequenceConfiguration((uint)s.ulSequenceSize, s.ulSequence ?? [], (uint)s.ulSequenceInterrupt, (uint)s.ulNbrOfSequence, (uint)s.ulDelayFlag, (uint)s.ulDelayMode, (uint)s.ulDelayTimeUnit, (uint)s.ulDelayTime, (uint)s.ulDataFormat);
    /// <summary>
    /// The hardware, software and synchro parts are null-checked on their own, so one missing part
    /// yields a zeroed record without affecting the others.
    /// </summary>
    private static AnalogTriggerConfiguration Map(Struct7? s) => s is null ? default : new AnalogTriggerConfiguration((uint)s.ulSequenceTriggerCount, s.sHardware is null ? default : new AnalogHardwareTriggerConfiguration((uint)s.sHardware.ulFlag, (uint)s.sHardware.ulLevel, (uint)s.sHardware.ulAction, (uint)s.sHardware.ulCount), s.sSoftware is null ? default : new AnalogSoftwareTriggerConfiguration((uint)s.sSoftware.ulFlag, (uint)s.sSoftware.ulAction), s.sSynchro is null ? default : new AnalogSynchroTriggerConfiguration((uint)s.sSynchro.ulFlag, (uint)s.sSynchro.ulAction));
}

/// <summary>
/// Result of CalibrationGetCurrentStatusAsync, holding the narrowed status and error codes and the
/// current value.
/// </summary>
public readonly record struct Msxe301xCalibrationStatus(
    uint Status,
    double CurrentValue,
    uint Error);

/// <summary>
/// Values holds the response array reference, or an empty array; record equality compares that
/// reference, not the contents.
/// </summary>
public readonly record struct AnalogAutoRefreshValues(
    ulong TimeStampLow,
    ulong TimeStampHigh,
    ulong CounterValue,
    ulong[] Values);

/// <summary>
/// Aggregates the four mapped sub-configurations; any part absent in the response appears as its
/// all-zero default.
/// </summary>
public readonly record struct AnalogMeasureConfiguration(
    uint RunningMode,
    AnalogAcquisitionConfiguration Acquisition,
    AnalogAutoRefreshConfiguration AutoRefresh,
    AnalogSequenceConfiguration Sequence,
    AnalogTriggerConfiguration Trigger);
