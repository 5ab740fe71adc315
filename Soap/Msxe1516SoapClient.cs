/*
 * Exposes the 1516 module's SOAP operations as async methods that each follow the same path: build
 * the generated request object, pass a deferred channel call and the operation name to
 * MsxeCommonSoapClient.Call, hand the response's iReturnValue and syserrno to
 * MsxeException.ThrowIfError, then narrow the result fields to uint or pack them into a small
 * record. The only state is the channel and an optional owned disposable, and both are set once in
 * a constructor. The client does not check the order of calls: a release without a matching init
 * is sent like any other request, and any rejection comes back through the return code.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Threading.Tasks;
using CallaLor.MsxE.Soap.Generated;

namespace CallaLor.MsxE.Soap;

/// <summary>
/// Hand-written façade for the 1516 digital-I/O port: digital in/out channels,
/// plus the latch / watchdog / event subsystem. The per-RPC surface mirrors
/// <see cref="Msxe17xxSoapClient"/>; each method unwraps the wrapper and
/// translates a non-zero <c>iReturnValue</c> into an <see cref="MsxeException"/>
/// carrying the <c>syserrno</c> error code. The <c>pbMask</c> parameter block is
/// exposed as a raw <c>byte[]</c>.
/// </summary>
public sealed class Msxe1516SoapClient : IAsyncDisposable, IDigitalIoTransport, IIoWatchdogTransport
{
    /// <summary>
    /// Used by every method; it is either the caller's channel or the generated client built from
    /// an endpoint, and it is never reassigned after construction.
    /// </summary>
    private readonly MSXE1516PortType _channel;
    /// <summary>
    /// Set only by the endpoint constructor, so it is non-null exactly when this object created the
    /// channel itself; DisposeAsync uses it to decide whether there is anything to close.
    /// </summary>
    private readonly IAsyncDisposable? _owned;

    /// <summary>
    /// With an injected channel, _owned stays null, so the caller keeps ownership and disposing
    /// this client leaves the channel open.
    /// </summary>
    public Msxe1516SoapClient(MSXE1516PortType channel)
    {
        _channel = channel;
    }

    /// <summary>
    /// Builds and owns its own channel, so the instance must be disposed for the generated client
    /// to be closed through the wrapper.
    /// </summary>
    public Msxe1516SoapClient(string endpoint, MsxeClientOptions? options = null)
    {
        // A null options argument is replaced by a fresh MsxeClientOptions, so binding
        // construction always receives an options object.
        var (binding, address) = MsxeChannelFactory.Build(endpoint, options ?? new MsxeClientOptions());
        var client = new MSXE1516PortTypeClient(binding, address);
        _channel = client;
        // The generated client is stored twice: as _channel for calls and inside ClientCloser for
        // disposal, so both refer to the same underlying client.
        _owned = new MsxeCommonSoapClient.ClientCloser(client);
    }

    /// <summary>Report the number of digital input/output channels.</summary>
    public async Task<uint> DigitalIOGetNumberAsync(CancellationToken ct = default)
    {
        // The lambda defers creating the request and invoking the channel until Call runs it; the
        // operation name is repeated for ThrowIfError, so a failure names the same RPC in both
        // places.
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.DigitalIOGetNumberAsync(new DigitalIOGetNumberRequest1()),
            "DigitalIOGetNumber").ConfigureAwait(false);
        // Responses that return data nest the status inside sResponse, while the void operations
        // below read iReturnValue and syserrno straight off the response; changing the generated
        // types means updating whichever access path each method uses.
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "DigitalIOGetNumber");
        // The count is only read after ThrowIfError has returned, so a failed call never yields a
        // value; the explicit cast narrows it to uint.
        return (uint)r.ulNumberOfDigitalIO;
    }

    /// <summary>Initialize/enable a digital port configuration.</summary>
    public async Task DigitalIOInitPortConfigurationAsync(ulong port, ulong portConfiguration, CancellationToken ct = default)
    {
        // Port number and configuration are forwarded unchanged, with no range check here, so
        // invalid values only surface as a non-zero return code.
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.DigitalIOInitPortConfigurationAsync(new DigitalIOInitPortConfigurationRequest1
            {
                ulPort = port,
                ulPortConfiguration = portConfiguration,
            }),
            "DigitalIOInitPortConfiguration").ConfigureAwait(false);
        // Void operations have no payload, so this check is the method's only result: it completes
        // normally on success or throws.
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DigitalIOInitPortConfiguration");
    }

    /// <summary>Read the configuration of one port.</summary>
    public async Task<uint> DigitalIOGetPortConfigurationAsync(ulong port, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.DigitalIOGetPortConfigurationAsync(new DigitalIOGetPortConfigurationRequest { ulPort = port }),
            "DigitalIOGetPortConfiguration").ConfigureAwait(false);
        // Same nested status path as the other value-returning reads; the single configuration
        // value is narrowed to uint after the check.
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "DigitalIOGetPortConfiguration");
        return (uint)r.ulValue;
    }

    /// <summary>Read the configurations of all ports.</summary>
    public async Task<uint> DigitalIOGetAllPortsConfigurationAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.DigitalIOGetAllPortsConfigurationAsync(new DigitalIOGetAllPortsConfigurationRequest()),
            "DigitalIOGetAllPortsConfiguration").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "DigitalIOGetAllPortsConfiguration");
        return (uint)r.ulValue;
    }

    /// <summary>Read the value of one channel.</summary>
    public async Task<uint> DigitalIOReadChannelValueAsync(ulong channel, CancellationToken ct = default)
    {
        // The channel index is passed through as given; DigitalIOReadAllChannelsValueAsync returns
        // every channel in one value, while this method returns a single channel's value.
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.DigitalIOReadChannelValueAsync(new DigitalIOReadChannelValueRequest1 { ulChannel = channel }),
            "DigitalIOReadChannelValue").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "DigitalIOReadChannelValue");
        return (uint)r.ulValue;
    }

    /// <summary>Read the values of all channels.</summary>
    public async Task<uint> DigitalIOReadAllChannelsValueAsync(CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.DigitalIOReadAllChannelsValueAsync(new DigitalIOReadAllChannelsValueRequest1()),
            "DigitalIOReadAllChannelsValue").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "DigitalIOReadAllChannelsValue");
        return (uint)r.ulValue;
    }

    /// <summary>Set the value of one channel.</summary>
    public async Task DigitalIOWriteChannelValueAsync(ulong channel, ulong channelValue, CancellationToken ct = default)
    {
        // Channel index and value are sent unchanged in one request; nothing here limits the value
        // to 0 or 1.
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.DigitalIOWriteChannelValueAsync(new DigitalIOWriteChannelValueRequest1
            {
                ulChannel = channel,
                ulChannelValue = channelValue,
            }),
            "DigitalIOWriteChannelValue").ConfigureAwait(false);
        // A rejected write throws before the task completes, so awaiting the task is enough to
        // know whether the write was accepted.
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DigitalIOWriteChannelValue");
    }

    /// <summary>Set the values of all channels.</summary>
    public async Task DigitalIOWriteAllChannelsValueAsync(ulong channelValue, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.DigitalIOWriteAllChannelsValueAsync(new DigitalIOWriteAllChannelsValueRequest1
            {
                ulChannelValue = channelValue,
            }),
            "DigitalIOWriteAllChannelsValue").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DigitalIOWriteAllChannelsValue");
    }

    /// <summary>Release a previously initialized port configuration.</summary>
    public async Task DigitalIOReleasePortConfigurationAsync(ulong port, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.DigitalIOReleasePortConfigurationAsync(new DigitalIOReleasePortConfigurationRequest1 { ulPort = port }),
            "DigitalIOReleasePortConfiguration").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DigitalIOReleasePortConfiguration");
    }

    /// <summary>Start/stop the short-circuit test.</summary>
    public async Task<uint> DigitalIOTestShortCircuitAsync(ulong option, CancellationToken ct = default)
    {
        // The option chooses the test action for one RPC, and the result value comes back only
        // when the return code is zero.
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.DigitalIOTestShortCircuitAsync(new DigitalIOTestShortCircuitRequest1 { ulOption = option }),
            "DigitalIOTestShortCircuit").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "DigitalIOTestShortCircuit");
        return (uint)r.ulValue;
    }

    /// <summary>Rearm the ports after a short-circuit.</summary>
    public async Task DigitalIORearmShortCircuitAsync(ulong option, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.DigitalIORearmShortCircuitAsync(new DigitalIORearmShortCircuitRequest1 { ulOption = option }),
            "DigitalIORearmShortCircuit").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DigitalIORearmShortCircuit");
    }

    /// <summary>Set the input filter time.</summary>
    public async Task DigitalIOSetInputFilterTimeAsync(ulong filterTime, ulong option1 = 0, ulong option2 = 0, CancellationToken ct = default)
    {
        // Both options default to 0, so a caller that sets only the filter time still sends
        // explicit zeros for the two option fields.
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.DigitalIOSetInputFilterTimeAsync(new DigitalIOSetInputFilterTimeRequest
            {
                ulFilterTime = filterTime,
                ulOption01 = option1,
                ulOption02 = option2,
            }),
            "DigitalIOSetInputFilterTime").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DigitalIOSetInputFilterTime");
    }

    /// <summary>Initialize and enable event generation. <paramref name="mask"/> is the
    /// raw parameter block (<c>pbMask</c>).</summary>
    public async Task DigitalIOInitAndEnableEventAsync(ulong eventLogic, byte[] mask, ulong dataFormat,
        ulong option1 = 0, ulong option2 = 0, ulong option3 = 0, CancellationToken ct = default)
    {
        // The mask array is placed in the request by reference, without a length check or null
        // check, so its contents at send time are what goes on the wire.
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.DigitalIOInitAndEnableEventAsync(new DigitalIOInitAndEnableEventRequest
            {
                ulEventLogic = eventLogic,
                pbMask = mask,
                ulDataFormat = dataFormat,
                ulOption01 = option1,
                ulOption02 = option2,
                ulOption03 = option3,
            }),
            "DigitalIOInitAndEnableEvent").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DigitalIOInitAndEnableEvent");
    }

    /// <summary>Disable and release previously enabled event generation.</summary>
    public async Task DigitalIODisableAndReleaseEventAsync(ulong option = 0, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.DigitalIODisableAndReleaseEventAsync(new DigitalIODisableAndReleaseEventRequest { ulOption = option }),
            "DigitalIODisableAndReleaseEvent").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DigitalIODisableAndReleaseEvent");
    }

    /// <summary>Initialize and enable the synchronous latch.</summary>
    public async Task DigitalIOInitAndEnableSynchroLatchAsync(ulong dataFormat, ulong option1 = 0, ulong option2 = 0,
        ulong option3 = 0, CancellationToken ct = default)
    {
        // The data format is required while all three options default to 0; the matching release
        // is DigitalIODisableAndReleaseSynchroLatchAsync or its second variant.
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.DigitalIOInitAndEnableSynchroLatchAsync(new DigitalIOInitAndEnableSynchroLatchRequest
            {
                ulDataFormat = dataFormat,
                ulOption01 = option1,
                ulOption02 = option2,
                ulOption03 = option3,
            }),
            "DigitalIOInitAndEnableSynchroLatch").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DigitalIOInitAndEnableSynchroLatch");
    }

    /// <summary>Disable and release the synchronous latch enabled by
    /// <see cref="DigitalIOInitAndEnableSynchroLatchAsync"/>.</summary>
    public async Task DigitalIODisableAndReleaseSynchroLatchAsync(ulong option = 0, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.DigitalIODisableAndReleaseSynchroLatchAsync(new DigitalIODisableAndReleaseSynchroLatchRequest { ulOption = option }),
            "DigitalIODisableAndReleaseSynchroLatch").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DigitalIODisableAndReleaseSynchroLatch");
    }

    /// <summary>Disable and release the synchronous latch (second variant).</summary>
    public async Task DigitalIODisableAndReleaseSynchroLatch2Async(ulong option = 0, CancellationToken ct = default)
    {
        // A separate RPC from DigitalIODisableAndReleaseSynchroLatchAsync with the same request
        // shape; choosing between them only changes the operation that is invoked and the name
        // used in errors.
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.DigitalIODisableAndReleaseSynchroLatch2Async(new DigitalIODisableAndReleaseSynchroLatch2Request { ulOption = option }),
            "DigitalIODisableAndReleaseSynchroLatch2").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DigitalIODisableAndReleaseSynchroLatch2");
    }

    /// <summary>Get the synchronous latch initialization info.</summary>
    public async Task<SynchroLatchInit> DigitalIOGetSynchroLatchInitAsync(ulong option = 0, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.DigitalIOGetSynchroLatchInitAsync(new DigitalIOGetSynchroLatchInitRequest { ulOption = option }),
            "DigitalIOGetSynchroLatchInit").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "DigitalIOGetSynchroLatchInit");
        // Fields are mapped by position into SynchroLatchInit (data format, enable/disable, then
        // options 1 to 3); reordering either side silently swaps values because every field is a
        // uint.
        return new SynchroLatchInit((uint)r.ulDataFormat, (uint)r.ulEnableDisable,
            (uint)r.ulOption01, (uint)r.ulOption02, (uint)r.ulOption03);
    }

    /// <summary>Initialize and activate the I/O watchdog.</summary>
    public async Task IOWatchdogInitAndStartAsync(ulong timeBase, ulong timeValue, ulong option1, ulong option2,
        CancellationToken ct = default)
    {
        // Unlike the latch and event methods, both options here are required parameters, so
        // callers must pass them explicitly; time base and time value are forwarded unchanged.
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.IOWatchdogInitAndStartAsync(new IOWatchdogInitAndStartRequest1
            {
                ulTimeBase = timeBase,
                ulTimeValue = timeValue,
                ulOption1 = option1,
                ulOption2 = option2,
            }),
            "IOWatchdogInitAndStart").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "IOWatchdogInitAndStart");
    }

    /// <summary>Stop and release the I/O watchdog.</summary>
    public async Task IOWatchdogStopAndReleaseAsync(ulong option, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.IOWatchdogStopAndReleaseAsync(new IOWatchdogStopAndReleaseRequest1 { ulOption = option }),
            "IOWatchdogStopAndRelease").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "IOWatchdogStopAndRelease");
    }

    /// <summary>Read the I/O watchdog status and value.</summary>
    public async Task<IoWatchdogStatus> IOWatchdogGetStatusAndValueAsync(ulong option, CancellationToken ct = default)
    {
        var r = await MsxeCommonSoapClient.Call(
            () => _channel.IOWatchdogGetStatusAndValueAsync(new IOWatchdogGetStatusAndValueRequest1 { ulOption = option }),
            "IOWatchdogGetStatusAndValue").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "IOWatchdogGetStatusAndValue");
        // Status, value and info map positionally into IoWatchdogStatus in that order, each
        // narrowed to uint after the return code has been checked.
        return new IoWatchdogStatus((uint)r.ulStatus, (uint)r.ulValue, (uint)r.ulInfo);
    }

    /// <summary>
    /// Disposal only touches what this instance created; an injected channel is left for its owner
    /// to close.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        // A null _owned means the channel was injected, so disposal does nothing; calling
        // DisposeAsync twice hands the second call to the same ClientCloser again.
        if (_owned is not null)
        {
            await _owned.DisposeAsync().ConfigureAwait(false);
        }
    }
}

/// <summary>Synchronous latch initialization info returned by
/// <c>DigitalIOGetSynchroLatchInit</c>.</summary>
public readonly record struct SynchroLatchInit(
    uint DataFormat,
    uint EnableDisable,
    uint Option1,
    uint Option2,
    uint Option3);
