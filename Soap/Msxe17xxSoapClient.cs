/*
 * Wraps the generated MSXE17xxPortType SOAP channel in async methods for digital I/O, the I/O
 * watchdog, multifunction common settings, incremental counters and PWM. Each method takes the
 * same path: it fills a generated request from its ulong arguments, hands a deferred channel call
 * and the operation name to MsxeCommonSoapClient.Call, and passes the reply's return code and
 * syserrno to MsxeException.ThrowIfError. Only after that check does it read any result fields.
 * Operations that return data take their status from a nested sResponse block, while command-only
 * operations read it straight from the reply. The channel is the only shared state, and
 * DisposeAsync releases it only when this instance built it from an endpoint.
 */
using CallaLor.MsxE.Soap.Generated;

namespace CallaLor.MsxE.Soap;

/// <summary>
/// Both fields are set once in a constructor and never reassigned, so every call goes through the
/// same channel; whether overlapping calls are allowed is left to that channel.
/// </summary>
public sealed class Msxe17xxSoapClient : IDigitalIoTransport, IIoWatchdogTransport, IAsyncDisposable
{
    /// <summary>
    /// Typed as the generated port interface rather than the concrete client, so the first
    /// constructor accepts any implementation of it.
    /// </summary>
    private readonly MSXE17xxPortType _channel;
    /// <summary>
    /// Non-null only when the endpoint constructor built the channel. It is the sole thing
    /// DisposeAsync acts on, so an injected channel stays under its caller's control.
    /// </summary>
    private readonly IAsyncDisposable? _owned;

    /// <summary>
    /// Leaves _owned null, so disposing this wrapper does not touch the supplied channel; the
    /// caller remains responsible for closing it.
    /// </summary>
    public Msxe17xxSoapClient(MSXE17xxPortType channel) { _channel = channel; }

    /// <summary>
    /// A null options argument is replaced by a fresh MsxeClientOptions, so callers can omit it and
    /// get the default settings.
    /// </summary>
    public Msxe17xxSoapClient(string endpoint, MsxeClientOptions? options = null)
    {
        // MsxeChannelFactory turns the endpoint string and options into the binding and address
        // pair that the generated client constructor needs.
        var (binding, address) = MsxeChannelFactory.Build(endpoint, options ?? new MsxeClientOptions());
        var client = new MSXE17xxPortTypeClient(binding, address);
        _channel = client;
        // The same client object serves as _channel and is wrapped in
        // MsxeCommonSoapClient.ClientCloser in _owned, so both fields refer to one client and
        // DisposeAsync can release it.
        _owned = new MsxeCommonSoapClient.ClientCloser(client);
    }

    /// <summary>
    /// Returns the digital I/O count the service reports. The reply carries its status inside
    /// sResponse, which is checked before the count is read.
    /// </summary>
    public async Task<uint> DigitalIOGetNumberAsync(CancellationToken ct = default)
    {
        // The lambda delays building the request and calling the channel until Call invokes it.
        // ConfigureAwait(false) lets the continuation run without the caller's synchronization
        // context, which matters for callers that block on the returned task.
        var r = await MsxeCommonSoapClient.Call(() => _channel.DigitalIOGetNumberAsync(new DigitalIOGetNumberRequest()), "DigitalIOGetNumber").ConfigureAwait(false);
        // The status check runs before the result is read, so a failed call surfaces through
        // ThrowIfError, labelled with the operation name, instead of returning the reply's count
        // field.
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "DigitalIOGetNumber");
        // The cast yields the uint this method returns; if the generated field is wider, an
        // unchecked cast keeps its low 32 bits.
        return (uint)r.ulNumberOfDigitalIO;
    }

    /// <summary>
    /// Command-only operation: the reply carries iReturnValue and syserrno directly, with no
    /// sResponse wrapper, and nothing is returned on success. port and portConfiguration are copied
    /// unchanged into ulPort and ulPortConfiguration.
    /// </summary>
    public async Task DigitalIOInitPortConfigurationAsync(ulong port, ulong portConfiguration, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.DigitalIOInitPortConfigurationAsync(new DigitalIOInitPortConfigurationRequest { ulPort = port, ulPortConfiguration = portConfiguration }), "DigitalIOInitPortConfiguration").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DigitalIOInitPortConfiguration");
    }

    /// <summary>
    /// Reads one channel selected by the channel argument. DigitalIOReadAllChannelsValueAsync takes
    /// no channel and returns a single ulValue instead.
    /// </summary>
    public async Task<uint> DigitalIOReadChannelValueAsync(ulong channel, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.DigitalIOReadChannelValueAsync(new DigitalIOReadChannelValueRequest { ulChannel = channel }), "DigitalIOReadChannelValue").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "DigitalIOReadChannelValue");
        return (uint)r.ulValue;
    }

    /// <summary>
    /// Sends an empty request. The single ulValue it returns is cast the same way as in the
    /// single-channel read.
    /// </summary>
    public async Task<uint> DigitalIOReadAllChannelsValueAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.DigitalIOReadAllChannelsValueAsync(new DigitalIOReadAllChannelsValueRequest()), "DigitalIOReadAllChannelsValue").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "DigitalIOReadAllChannelsValue");
        return (uint)r.ulValue;
    }

    /// <summary>
    /// channel is sent as ulChannel and channelValue as ulChannelValue. Neither is range-checked
    /// here, so out-of-range values reach the service exactly as given.
    /// </summary>
    public async Task DigitalIOWriteChannelValueAsync(ulong channel, ulong channelValue, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.DigitalIOWriteChannelValueAsync(new DigitalIOWriteChannelValueRequest { ulChannel = channel, ulChannelValue = channelValue }), "DigitalIOWriteChannelValue").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DigitalIOWriteChannelValue");
    }

    /// <summary>
    /// Uses the same reply handling as the single-channel write, but the request has no channel
    /// field, only ulChannelValue.
    /// </summary>
    public async Task DigitalIOWriteAllChannelsValueAsync(ulong channelValue, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.DigitalIOWriteAllChannelsValueAsync(new DigitalIOWriteAllChannelsValueRequest { ulChannelValue = channelValue }), "DigitalIOWriteAllChannelsValue").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DigitalIOWriteAllChannelsValue");
    }

    /// <summary>
    /// Takes only the port number, the same field that DigitalIOInitPortConfigurationAsync sets
    /// alongside its configuration.
    /// </summary>
    public async Task DigitalIOReleasePortConfigurationAsync(ulong port, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.DigitalIOReleasePortConfigurationAsync(new DigitalIOReleasePortConfigurationRequest { ulPort = port }), "DigitalIOReleasePortConfiguration").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DigitalIOReleasePortConfiguration");
    }

    /// <summary>
    /// The test and rearm calls both send option as ulOption. Only this one reads a result, taking
    /// ulValue after the sResponse status check.
    /// </summary>
    public async Task<uint> DigitalIOTestShortCircuitAsync(ulong option, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.DigitalIOTestShortCircuitAsync(new DigitalIOTestShortCircuitRequest { ulOption = option }), "DigitalIOTestShortCircuit").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "DigitalIOTestShortCircuit");
        return (uint)r.ulValue;
    }

    /// <summary>
    /// Shares the request shape of DigitalIOTestShortCircuitAsync, but its reply has the flat
    /// status layout, so nothing is read after the check.
    /// </summary>
    public async Task DigitalIORearmShortCircuitAsync(ulong option, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.DigitalIORearmShortCircuitAsync(new DigitalIORearmShortCircuitRequest { ulOption = option }), "DigitalIORearmShortCircuit").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DigitalIORearmShortCircuit");
    }

    /// <summary>
    /// The four arguments map one to one onto ulTimeBase, ulTimeValue, ulOption1 and ulOption2. The
    /// watchdog request names its options with a single digit, while the multifunction requests use
    /// the ulOption01 style.
    /// </summary>
    public async Task IOWatchdogInitAndStartAsync(ulong timeBase, ulong timeValue, ulong option1, ulong option2, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.IOWatchdogInitAndStartAsync(new IOWatchdogInitAndStartRequest
        {
            ulTimeBase = timeBase, ulTimeValue = timeValue, ulOption1 = option1, ulOption2 = option2
        }), "IOWatchdogInitAndStart").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "IOWatchdogInitAndStart");
    }

    /// <summary>
    /// Sends a single option in ulOption. The reply is flat, so success yields no value.
    /// </summary>
    public async Task IOWatchdogStopAndReleaseAsync(ulong option, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.IOWatchdogStopAndReleaseAsync(new IOWatchdogStopAndReleaseRequest { ulOption = option }), "IOWatchdogStopAndRelease").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "IOWatchdogStopAndRelease");
    }

    /// <summary>
    /// Reads three result fields after the sResponse check and packs them into an IoWatchdogStatus.
    /// </summary>
    public async Task<IoWatchdogStatus> IOWatchdogGetStatusAndValueAsync(ulong option, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.IOWatchdogGetStatusAndValueAsync(new IOWatchdogGetStatusAndValueRequest { ulOption = option }), "IOWatchdogGetStatusAndValue").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "IOWatchdogGetStatusAndValue");
        // IoWatchdogStatus is built positionally as status, value, info. All three are uint, so
        // swapping them would still compile but would mislabel the data.
        return new IoWatchdogStatus((uint)r.ulStatus, (uint)r.ulValue, (uint)r.ulInfo);
    }

    /// <summary>
    /// Queries one multifunction module by index and returns its ulValue. The index is sent as
    /// ulMFModuleIndex, as in the other MF calls that take one.
    /// </summary>
    public async Task<uint> MFCommonGetSubModuleFunctionalityAsync(ulong mfModuleIndex, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFCommonGetSubModuleFunctionalityAsync(new MFCommonGetSubModuleFunctionalityRequest { ulMFModuleIndex = mfModuleIndex }), "MFCommonGetSubModuleFunctionality").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "MFCommonGetSubModuleFunctionality");
        return (uint)r.ulValue;
    }

    /// <summary>
    /// The nine arguments map in order onto ulMFModuleIndex, the four input filter values A to D,
    /// and ulOption01 to ulOption04. Because all of them are ulong, argument order is the only
    /// guard against mixing them up.
    /// </summary>
    public async Task MFCommonSetInputsFilterAsync(ulong mfModuleIndex, ulong inputAFilterValue, ulong inputBFilterValue, ulong inputCFilterValue, ulong inputDFilterValue, ulong option1, ulong option2, ulong option3, ulong option4, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFCommonSetInputsFilterAsync(new MFCommonSetInputsFilterRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulInputAFilterValue = inputAFilterValue, ulInputBFilterValue = inputBFilterValue,
            ulInputCFilterValue = inputCFilterValue, ulInputDFilterValue = inputDFilterValue,
            ulOption01 = option1, ulOption02 = option2, ulOption03 = option3, ulOption04 = option4
        }), "MFCommonSetInputsFilter").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFCommonSetInputsFilter");
    }

    /// <summary>
    /// activationFlag is forwarded as ulActivationFlag without interpretation, together with two
    /// option slots.
    /// </summary>
    public async Task MFCommonReferenceVoltageActivationAsync(ulong mfModuleIndex, ulong activationFlag, ulong option1, ulong option2, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFCommonReferenceVoltageActivationAsync(new MFCommonReferenceVoltageActivationRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulActivationFlag = activationFlag, ulOption01 = option1, ulOption02 = option2
        }), "MFCommonReferenceVoltageActivation").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFCommonReferenceVoltageActivation");
    }

    /// <summary>
    /// Unlike the neighbouring MFCommon calls, this request carries no module index, only the
    /// trigger configuration and two options.
    /// </summary>
    public async Task MFCommonEnableDisableTriggerGateAsync(ulong triggerConfiguration, ulong option1, ulong option2, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFCommonEnableDisableTriggerGateAsync(new MFCommonEnableDisableTriggerGateRequest
        {
            ulTriggerConfiguration = triggerConfiguration, ulOption01 = option1, ulOption02 = option2
        }), "MFCommonEnableDisableTriggerGate").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFCommonEnableDisableTriggerGate");
    }

    /// <summary>
    /// fifoLevel, timeOutTimeBase and reloadValue go to ulFIFOLevel, ulTimeOutTimeBase and
    /// ulReloadValue. The parameter names differ from the field names only in prefix and casing.
    /// </summary>
    public async Task MFCommonSetFIFO0LevelAsync(ulong mfModuleIndex, ulong fifoLevel, ulong timeOutTimeBase, ulong reloadValue, ulong option1, ulong option2, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFCommonSetFIFO0LevelAsync(new MFCommonSetFIFO0LevelRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulFIFOLevel = fifoLevel, ulTimeOutTimeBase = timeOutTimeBase, ulReloadValue = reloadValue,
            ulOption01 = option1, ulOption02 = option2
        }), "MFCommonSetFIFO0Level").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFCommonSetFIFO0Level");
    }

    /// <summary>
    /// Returns ulNumberOfCounter, which is a different reply field from the ulValue used by
    /// MFPWMGetNumberAsync.
    /// </summary>
    public async Task<uint> MFIncCounterGetNumberAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterGetNumberAsync(new MFIncCounterGetNumberRequest()), "MFIncCounterGetNumber").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "MFIncCounterGetNumber");
        return (uint)r.ulNumberOfCounter;
    }

    /// <summary>
    /// counterMode and counterOption are followed by four option slots, mapped to ulOption01
    /// through ulOption04.
    /// </summary>
    public async Task MFIncCounterInitAsync(ulong mfModuleIndex, ulong counterMode, ulong counterOption, ulong option1, ulong option2, ulong option3, ulong option4, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterInitAsync(new MFIncCounterInitRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulCounterMode = counterMode, ulCounterOption = counterOption,
            ulOption01 = option1, ulOption02 = option2, ulOption03 = option3, ulOption04 = option4
        }), "MFIncCounterInit").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterInit");
    }

    /// <summary>
    /// Sends only the module index; the reply carries no data.
    /// </summary>
    public async Task MFIncCounterReleaseAsync(ulong mfModuleIndex, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterReleaseAsync(new MFIncCounterReleaseRequest { ulMFModuleIndex = mfModuleIndex }), "MFIncCounterRelease").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterRelease");
    }

    /// <summary>
    /// Besides the counter value, the reply holds a timestamp split into a high part and a low
    /// part, which this method joins into one number.
    /// </summary>
    public async Task<IncCounterValue> MFIncCounterRead32BitValueAsync(ulong mfModuleIndex, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterRead32BitValueAsync(new MFIncCounterRead32BitValueRequest { ulMFModuleIndex = mfModuleIndex }), "MFIncCounterRead32BitValue").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "MFIncCounterRead32BitValue");
        // The high part counts whole multiples of 1,000,000 low units: high 3 and low 250000 give
        // 3 * 1000000 + 250000 = 3250000. The sum stays unambiguous only while the low part is
        // below 1,000,000.
        var ts = r.ulTimeStampHigh * 1_000_000UL + r.ulTimeStampLow;
        // The counter value is narrowed to uint, while the combined timestamp is kept as computed.
        return new IncCounterValue((uint)r.ulValue, ts);
    }

    /// <summary>
    /// counterValue is forwarded as ulCounterValue without a range check, whereas the read path
    /// returns the counter as a 32-bit value.
    /// </summary>
    public async Task MFIncCounterWrite32BitValueAsync(ulong mfModuleIndex, ulong counterValue, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterWrite32BitValueAsync(new MFIncCounterWrite32BitValueRequest { ulMFModuleIndex = mfModuleIndex, ulCounterValue = counterValue }), "MFIncCounterWrite32BitValue").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterWrite32BitValue");
    }

    /// <summary>
    /// Sends only the module index; nothing is written or returned besides the status.
    /// </summary>
    public async Task MFIncCounterClearAsync(ulong mfModuleIndex, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterClearAsync(new MFIncCounterClearRequest { ulMFModuleIndex = mfModuleIndex }), "MFIncCounterClear").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterClear");
    }

    /// <summary>
    /// After the module index, the arguments fill ulValue, ulMode, ulSynchroTrigger and two option
    /// slots.
    /// </summary>
    public async Task MFIncCounterInitAndEnableCompareLogicAsync(ulong mfModuleIndex, ulong value, ulong mode, ulong synchroTrigger, ulong option1, ulong option2, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterInitAndEnableCompareLogicAsync(new MFIncCounterInitAndEnableCompareLogicRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulValue = value, ulMode = mode, ulSynchroTrigger = synchroTrigger, ulOption01 = option1, ulOption02 = option2
        }), "MFIncCounterInitAndEnableCompareLogic").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterInitAndEnableCompareLogic");
    }

    /// <summary>
    /// Needs only the module index, unlike the enable call, which carries the compare settings.
    /// </summary>
    public async Task MFIncCounterDisableAndReleaseCompareLogicAsync(ulong mfModuleIndex, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterDisableAndReleaseCompareLogicAsync(new MFIncCounterDisableAndReleaseCompareLogicRequest { ulMFModuleIndex = mfModuleIndex }), "MFIncCounterDisableAndReleaseCompareLogic").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterDisableAndReleaseCompareLogic");
    }

    /// <summary>
    /// edgeSelection and count fill ulEdgeSelection and ulCount.
    /// MFIncCounterInitAndEnableLatchRegisterAsync sends similar values under
    /// HardwareTrigger-prefixed field names.
    /// </summary>
    public async Task MFIncCounterInitHardwareTriggerAsync(ulong mfModuleIndex, ulong edgeSelection, ulong count, ulong option1, ulong option2, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterInitHardwareTriggerAsync(new MFIncCounterInitHardwareTriggerRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulEdgeSelection = edgeSelection, ulCount = count, ulOption01 = option1, ulOption02 = option2
        }), "MFIncCounterInitHardwareTrigger").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterInitHardwareTrigger");
    }

    /// <summary>
    /// Sends the module index and a single option slot.
    /// </summary>
    public async Task MFIncCounterReleaseHardwareTriggerAsync(ulong mfModuleIndex, ulong option1, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterReleaseHardwareTriggerAsync(new MFIncCounterReleaseHardwareTriggerRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulOption01 = option1
        }), "MFIncCounterReleaseHardwareTrigger").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterReleaseHardwareTrigger");
    }

    /// <summary>
    /// edgeSelection goes to ulEdgeSelection, followed by two option slots.
    /// </summary>
    public async Task MFIncCounterInitIndexAsync(ulong mfModuleIndex, ulong edgeSelection, ulong option1, ulong option2, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterInitIndexAsync(new MFIncCounterInitIndexRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulEdgeSelection = edgeSelection, ulOption01 = option1, ulOption02 = option2
        }), "MFIncCounterInitIndex").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterInitIndex");
    }

    /// <summary>
    /// Has the same shape as MFIncCounterReleaseHardwareTriggerAsync: the module index plus one
    /// option.
    /// </summary>
    public async Task MFIncCounterReleaseIndexAsync(ulong mfModuleIndex, ulong option1, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterReleaseIndexAsync(new MFIncCounterReleaseIndexRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulOption01 = option1
        }), "MFIncCounterReleaseIndex").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterReleaseIndex");
    }

    /// <summary>
    /// latchSource, condition and autoMode map onto ulLatchSource, ulCondition and ulAutoMode,
    /// followed by two option slots.
    /// </summary>
    public async Task MFIncCounterInitAndEnableLatchAsync(ulong mfModuleIndex, ulong latchSource, ulong condition, ulong autoMode, ulong option1, ulong option2, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterInitAndEnableLatchAsync(new MFIncCounterInitAndEnableLatchRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulLatchSource = latchSource, ulCondition = condition, ulAutoMode = autoMode, ulOption01 = option1, ulOption02 = option2
        }), "MFIncCounterInitAndEnableLatch").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterInitAndEnableLatch");
    }

    /// <summary>
    /// Carries latchSource as well as the module index, so the request names which source it refers
    /// to.
    /// </summary>
    public async Task MFIncCounterDisableAndReleaseLatchAsync(ulong mfModuleIndex, ulong latchSource, ulong option1, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterDisableAndReleaseLatchAsync(new MFIncCounterDisableAndReleaseLatchRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulLatchSource = latchSource, ulOption01 = option1
        }), "MFIncCounterDisableAndReleaseLatch").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterDisableAndReleaseLatch");
    }

    /// <summary>
    /// Uses the same field layout as the latch enable call, with ulClearSource in place of
    /// ulLatchSource.
    /// </summary>
    public async Task MFIncCounterInitAndEnableClearAsync(ulong mfModuleIndex, ulong clearSource, ulong condition, ulong autoMode, ulong option1, ulong option2, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterInitAndEnableClearAsync(new MFIncCounterInitAndEnableClearRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulClearSource = clearSource, ulCondition = condition, ulAutoMode = autoMode, ulOption01 = option1, ulOption02 = option2
        }), "MFIncCounterInitAndEnableClear").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterInitAndEnableClear");
    }

    /// <summary>
    /// Mirrors MFIncCounterDisableAndReleaseLatchAsync, with ulClearSource in place of
    /// ulLatchSource.
    /// </summary>
    public async Task MFIncCounterDisableAndReleaseClearAsync(ulong mfModuleIndex, ulong clearSource, ulong option1, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterDisableAndReleaseClearAsync(new MFIncCounterDisableAndReleaseClearRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulClearSource = clearSource, ulOption01 = option1
        }), "MFIncCounterDisableAndReleaseClear").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterDisableAndReleaseClear");
    }

    /// <summary>
    /// latchRegister is sent as ulLatchRegister, and the two hardware trigger arguments fill
    /// ulHardwareTriggerEdgeSelection and ulHardwareTriggerCount.
    /// </summary>
    public async Task MFIncCounterInitAndEnableLatchRegisterAsync(ulong mfModuleIndex, ulong latchRegister, ulong hardwareTriggerEdgeSelection, ulong hardwareTriggerCount, ulong option1, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterInitAndEnableLatchRegisterAsync(new MFIncCounterInitAndEnableLatchRegisterRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulLatchRegister = latchRegister,
            ulHardwareTriggerEdgeSelection = hardwareTriggerEdgeSelection, ulHardwareTriggerCount = hardwareTriggerCount, ulOption01 = option1
        }), "MFIncCounterInitAndEnableLatchRegister").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterInitAndEnableLatchRegister");
    }

    /// <summary>
    /// Sends latchRegister again, together with the module index and one option.
    /// </summary>
    public async Task MFIncCounterDisableAndReleaseLatchRegisterAsync(ulong mfModuleIndex, ulong latchRegister, ulong option1, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterDisableAndReleaseLatchRegisterAsync(new MFIncCounterDisableAndReleaseLatchRegisterRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulLatchRegister = latchRegister, ulOption01 = option1
        }), "MFIncCounterDisableAndReleaseLatchRegister").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterDisableAndReleaseLatchRegister");
    }

    /// <summary>
    /// timingInterval goes to ulTimingInterval unchanged; no unit conversion happens here.
    /// </summary>
    public async Task MFIncCounterInitAndEnableFrequencyMeasurementAsync(ulong mfModuleIndex, ulong timingInterval, ulong option1, ulong option2, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterInitAndEnableFrequencyMeasurementAsync(new MFIncCounterInitAndEnableFrequencyMeasurementRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulTimingInterval = timingInterval, ulOption01 = option1, ulOption02 = option2
        }), "MFIncCounterInitAndEnableFrequencyMeasurement").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterInitAndEnableFrequencyMeasurement");
    }

    /// <summary>
    /// Sends only the module index.
    /// </summary>
    public async Task MFIncCounterDisableAndReleaseFrequencyMeasurementAsync(ulong mfModuleIndex, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterDisableAndReleaseFrequencyMeasurementAsync(new MFIncCounterDisableAndReleaseFrequencyMeasurementRequest { ulMFModuleIndex = mfModuleIndex }), "MFIncCounterDisableAndReleaseFrequencyMeasurement").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterDisableAndReleaseFrequencyMeasurement");
    }

    /// <summary>
    /// referenceAction, indexOperation and autoMode fill ulReferenceAction, ulIndexOperation and
    /// ulAutoMode, followed by one option slot.
    /// </summary>
    public async Task MFIncCounterInitAndEnableIndexAsync(ulong mfModuleIndex, ulong referenceAction, ulong indexOperation, ulong autoMode, ulong option1, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterInitAndEnableIndexAsync(new MFIncCounterInitAndEnableIndexRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulReferenceAction = referenceAction, ulIndexOperation = indexOperation, ulAutoMode = autoMode, ulOption01 = option1
        }), "MFIncCounterInitAndEnableIndex").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterInitAndEnableIndex");
    }

    /// <summary>
    /// Takes only the module index, unlike MFIncCounterReleaseIndexAsync, which also sends an
    /// option.
    /// </summary>
    public async Task MFIncCounterDisableAndReleaseIndexAsync(ulong mfModuleIndex, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFIncCounterDisableAndReleaseIndexAsync(new MFIncCounterDisableAndReleaseIndexRequest { ulMFModuleIndex = mfModuleIndex }), "MFIncCounterDisableAndReleaseIndex").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFIncCounterDisableAndReleaseIndex");
    }

    /// <summary>
    /// Returns the reply's ulValue after the sResponse check.
    /// </summary>
    public async Task<uint> MFPWMGetNumberAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFPWMGetNumberAsync(new MFPWMGetNumberRequest()), "MFPWMGetNumber").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "MFPWMGetNumber");
        return (uint)r.ulValue;
    }

    /// <summary>
    /// All fifteen settings are ulong and are copied field by field, so callers must keep the
    /// positional order exactly. For example, swapped lowTime and highTime values would compile and
    /// be sent as given.
    /// </summary>
    public async Task MFPWMInitAndEnableAsync(ulong mfModuleIndex, ulong pwm, ulong timeBase, ulong lowTime, ulong highTime, ulong startLevel, ulong externGate, ulong stopMode, ulong stopLevel, ulong synchroOut, ulong dataFrame, ulong option1, ulong option2, ulong option3, ulong option4, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFPWMInitAndEnableAsync(new MFPWMInitAndEnableRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulPWM = pwm, ulTimeBase = timeBase, ulLowTime = lowTime, ulHighTime = highTime,
            ulStartLevel = startLevel, ulExternGate = externGate, ulStopMode = stopMode, ulStopLevel = stopLevel,
            ulSynchroOut = synchroOut, ulDataFrame = dataFrame,
            ulOption01 = option1, ulOption02 = option2, ulOption03 = option3, ulOption04 = option4
        }), "MFPWMInitAndEnable").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFPWMInitAndEnable");
    }

    /// <summary>
    /// Sends only the timing fields (time base, low time and high time) for the PWM selected by
    /// mfModuleIndex and pwm, plus two options.
    /// </summary>
    public async Task MFPWMSetNewTimingAsync(ulong mfModuleIndex, ulong pwm, ulong timeBase, ulong lowTime, ulong highTime, ulong option1, ulong option2, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFPWMSetNewTimingAsync(new MFPWMSetNewTimingRequest
        {
            ulMFModuleIndex = mfModuleIndex, ulPWM = pwm, ulTimeBase = timeBase, ulLowTime = lowTime, ulHighTime = highTime,
            ulOption01 = option1, ulOption02 = option2
        }), "MFPWMSetNewTiming").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFPWMSetNewTiming");
    }

    /// <summary>
    /// Builds the same four request fields as MFPWMDisableAndReleaseAsync; the two methods differ
    /// only in the channel operation they invoke.
    /// </summary>
    public async Task MFPWMDisableAsync(ulong mfModuleIndex, ulong pwm, ulong option1, ulong option2, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFPWMDisableAsync(new MFPWMDisableRequest { ulMFModuleIndex = mfModuleIndex, ulPWM = pwm, ulOption01 = option1, ulOption02 = option2 }), "MFPWMDisable").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFPWMDisable");
    }

    /// <summary>
    /// Sends the same module, pwm and option fields as MFPWMDisableAsync, but calls the
    /// DisableAndRelease operation.
    /// </summary>
    public async Task MFPWMDisableAndReleaseAsync(ulong mfModuleIndex, ulong pwm, ulong option1, ulong option2, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFPWMDisableAndReleaseAsync(new MFPWMDisableAndReleaseRequest { ulMFModuleIndex = mfModuleIndex, ulPWM = pwm, ulOption01 = option1, ulOption02 = option2 }), "MFPWMDisableAndRelease").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "MFPWMDisableAndRelease");
    }

    /// <summary>
    /// Reads thirteen reply fields after the sResponse check and returns them as one
    /// PwmConfiguration.
    /// </summary>
    public async Task<PwmConfiguration> MFPWMGetConfigurationAsync(ulong mfModuleIndex, ulong pwm, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFPWMGetConfigurationAsync(new MFPWMGetConfigurationRequest { ulMFModuleIndex = mfModuleIndex, ulPWM = pwm }), "MFPWMGetConfiguration").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "MFPWMGetConfiguration");
        // Filled positionally in the order initialised, time base, low time, high time, enabled,
        // start level, extern gate, stop mode, stop level, synchro out, data frame, info01,
        // info02. All of them are uint, so this order must match the record's constructor.
        return new PwmConfiguration((uint)r.ulInitialised, (uint)r.ulTimeBase, (uint)r.ulLowTime, (uint)r.ulHighTime,
            (uint)r.ulEnabled, (uint)r.ulStartLevel, (uint)r.ulExternGate, (uint)r.ulStopMode, (uint)r.ulStopLevel,
            (uint)r.ulSynchroOut, (uint)r.ulDataFrame, (uint)r.ulInfo01, (uint)r.ulInfo02);
    }

    /// <summary>
    /// Reads nine reply fields after the sResponse check and returns them as one PwmState.
    /// </summary>
    public async Task<PwmState> MFPWMGetStateAsync(ulong mfModuleIndex, ulong pwm, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(() => _channel.MFPWMGetStateAsync(new MFPWMGetStateRequest { ulMFModuleIndex = mfModuleIndex, ulPWM = pwm }), "MFPWMGetState").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "MFPWMGetState");
        // Filled positionally in the order initialised, enabled, progress, output, diff input,
        // trigger input, counter, info01, info02. A mismatch with the record's parameter order
        // would compile silently.
        return new PwmState((uint)r.ulInitialised, (uint)r.ulEnabled, (uint)r.ulProgress, (uint)r.ulOutput,
            (uint)r.ulDiffInput, (uint)r.ulTriggerInput, (uint)r.ulCounter, (uint)r.ulInfo01, (uint)r.ulInfo02);
    }

    /// <summary>
    /// Releases the client only when this instance built it; for an injected channel the call
    /// completes without doing anything.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        // ConfigureAwait(false) keeps the closer's continuation off the caller's context, matching
        // the operation methods.
        if (_owned is not null) await _owned.DisposeAsync().ConfigureAwait(false);
    }
}
