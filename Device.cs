/*
 * Wraps a set of per-module SOAP clients as one device and gates each feature on a capability
 * profile. InitializeAsync must run first: it reads the module type and hostname, picks a baseline
 * profile for the detected model, then probes the optional clients to fill in channel and counter
 * counts. The feature surfaces and session factories read Capabilities at call time, so they see
 * the probed profile once initialization finishes. Each factory picks a client by model and
 * capability flags and throws FeatureNotAvailable when the required client or flag is missing, and
 * DisposeAsync closes every client the device was given.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

public sealed class Device : IAsyncDisposable
{
    private readonly MsxeCommonSoapClient _common;
    private readonly Msxe370xSoapClient? _msxe370x;
    private readonly Msxe17xxSoapClient? _msxe17xx;
    private readonly Msxe1516SoapClient? _msxe1516;
    private readonly Msxe301xSoapClient? _msxe301x;

    public string Endpoint { get; }
    public string Hostname => _hostname;
    private string _hostname = "";
    private string _moduleType = "";

    /// <summary>
    /// Holds MsxeCapabilities.Empty until InitializeAsync replaces it, so any gate checked before
    /// then sees the empty profile.
    /// </summary>
    public MsxeCapabilities Capabilities { get; private set; } = MsxeCapabilities.Empty;

    public Analog Analog { get; }
    public Digital Digital { get; }
    public CounterTimer CounterTimer { get; }
    public Communication Communication { get; }
    public DeviceSystem System { get; }

    private Device(MsxeCommonSoapClient common, Msxe370xSoapClient? msxe370x, Msxe17xxSoapClient? msxe17xx,
        Msxe1516SoapClient? msxe1516, Msxe301xSoapClient? msxe301x, string endpoint)
    {
        _common = common;
        _msxe370x = msxe370x;
        _msxe17xx = msxe17xx;
        _msxe1516 = msxe1516;
        _msxe301x = msxe301x;
        Endpoint = endpoint;
        // Each surface receives a delegate rather than the current value, so it reads the profile
        // InitializeAsync sets later instead of the one present during construction.
        Analog = new Analog(msxe370x, msxe301x, () => Capabilities);
        Digital = new Digital(common, msxe17xx, msxe1516, () => Capabilities);
        CounterTimer = new CounterTimer(msxe17xx, () => Capabilities);
        Communication = new Communication(common);
        System = new DeviceSystem(common, msxe17xx, () => Capabilities);
    }

    /// Builds a device over the supplied per-module SOAP clients without opening a live link; the test seam for the capability gate and disposal. Each feature client is optional: a non-null one backs its feature, and a null one leaves the matching surface unsupported.
    internal static Task<Device> CreateForTest(MsxeCommonSoapClient common, Msxe370xSoapClient msxe370x,
        Msxe17xxSoapClient msxe17xx, string endpoint, Msxe1516SoapClient? msxe1516 = null,
        Msxe301xSoapClient? msxe301x = null)
        => Task.FromResult(new Device(common, msxe370x, msxe17xx, msxe1516, msxe301x, endpoint));

    /// Builds a device over pre-opened SOAP clients without probing capabilities.
    internal static Device Create(MsxeCommonSoapClient common, Msxe370xSoapClient? msxe370x,
        Msxe17xxSoapClient? msxe17xx, Msxe1516SoapClient? msxe1516, Msxe301xSoapClient? msxe301x, string endpoint)
        => new Device(common, msxe370x, msxe17xx, msxe1516, msxe301x, endpoint);

    /// <summary>
    /// Returns the feature when it is present and turns a null into a FeatureNotAvailable exception
    /// that names the operation and the model. Callers pass null when a capability flag is off, so
    /// a client that exists does not by itself enable a feature.
    /// </summary>
    internal static T Require<T>(T? feature, string name, MsxeDeviceModel model) where T : class
        => feature ?? throw MsxeException.FeatureNotAvailable(name, model.ToString());

    /// <summary>
    /// The multi-function client is returned only when the profile reports inc counters or PWM;
    /// with both flags false this throws even though the client exists.
    /// </summary>
    internal static Msxe17xxSoapClient RequireMultiFunction(Msxe17xxSoapClient? msxe17xx, string name, MsxeCapabilities capabilities)
        => Require(capabilities.HasIncCounter || capabilities.HasPwm ? msxe17xx : null, name, capabilities.Model);

    public async Task InitializeAsync(CancellationToken ct = default)
    {
        // Both reads finish before the probe, and the model detected from the module type string
        // decides which probe blocks run.
        _moduleType = await _common.GetModuleTypeAsync(ct);
        _hostname = await _common.GetHostnameAsync(ct);
        Capabilities = await ProbeCapabilitiesAsync(
            MsxeCapabilities.ForModel(MsxeCapabilities.DetectModel(_moduleType)), ct);
    }

    /// Enumeration-probes the features a model may offer, upgrading the capability profile from the real value the device reports. A query that errors leaves that feature's declared baseline in place rather than failing initialization.
    private async Task<MsxeCapabilities> ProbeCapabilitiesAsync(MsxeCapabilities profile, CancellationToken ct)
    {
        // A block runs only when its client exists and the model is either unknown or the one that
        // client serves; an unknown model probes every client it has.
        var probe17xx = profile.Model is MsxeDeviceModel.Unknown or MsxeDeviceModel.Msxe1701;
        var probeTransducer = profile.Model is MsxeDeviceModel.Unknown or MsxeDeviceModel.Msxe3701;
        var probe1516 = profile.Model is MsxeDeviceModel.Unknown or MsxeDeviceModel.Msxe1516;
        var probe3011 = profile.Model is MsxeDeviceModel.Unknown or MsxeDeviceModel.Msxe3011;

        if (_msxe17xx is not null && probe17xx)
        {
            var digital = await ProbeCountAsync(() => _msxe17xx.DigitalIOGetNumberAsync(ct));
            var counters = await ProbeCountAsync(() => _msxe17xx.MFIncCounterGetNumberAsync(ct));
            var pwm = await ProbeCountAsync(() => _msxe17xx.MFPWMGetNumberAsync(ct));

            // A positive count overrides the baseline and turns the feature on, while a zero
            // count, including one from a failed query, keeps the baseline value and flag. For
            // example, digital = 8 with counters = 0 sets eight I/O channels and keeps the
            // baseline counter settings; any positive count turns on the I/O watchdog.
            profile = profile with
            {
                HasDigitalIo = profile.HasDigitalIo || digital > 0,
                DigitalIoChannels = digital > 0 ? digital : profile.DigitalIoChannels,
                HasIncCounter = profile.HasIncCounter || counters > 0,
                IncCounterCount = counters > 0 ? counters : profile.IncCounterCount,
                HasPwm = profile.HasPwm || pwm > 0,
                PwmCount = pwm > 0 ? pwm : profile.PwmCount,
                HasIoWatchdog = profile.HasIoWatchdog || digital > 0 || counters > 0 || pwm > 0,
            };
        }

        if (_msxe1516 is not null && probe1516)
        {
            var digitalInputs = await ProbeCountAsync(() => _msxe1516.DigitalIOGetNumberAsync(ct));
            // Here a zero count leaves the profile untouched, and a positive count turns on all
            // five digital flags together along with the channel count.
            if (digitalInputs > 0)
                profile = profile with
                {
                    HasDigitalIo = true,
                    DigitalIoChannels = digitalInputs,
                    HasIoWatchdog = true,
                    HasDigitalEvents = true,
                    HasSynchroLatch = true,
                    HasInputFilter = true,
                };
        }

        if (_msxe370x is not null && probeTransducer)
        {
            var transducerTypes = await ProbeCountAsync(() => _msxe370x.TransducerGetNbrOfTypeAsync(ct));
            var hasTransducer = profile.HasTransducer || transducerTypes > 0;
            // A channel count already in the profile wins; otherwise a detected transducer takes
            // the Msxe3701 default, and no transducer leaves zero.
            var channels = profile.TransducerChannels > 0
                ? profile.TransducerChannels
                : hasTransducer ? MsxeCapabilities.Msxe3701.TransducerChannels : 0;

            profile = profile with
            {
                HasTransducer = hasTransducer,
                TransducerChannels = channels,
            };
        }

        if (_msxe301x is not null && probe3011)
        {
            // The channel count is the length of the type array the module returns for argument 0,
            // and an exception here also yields zero through ProbeCountAsync.
            var analogInputs = await ProbeCountAsync(async () =>
                (uint)(await _msxe301x.AnalogInputGetChannelTypeAsync(0UL, ct)).Length);

            // Any channel found turns on analog input, auto refresh, sequence and calibration
            // together, but the channel count comes from the baseline or the Msxe3011 default, not
            // from the probe.
            if (analogInputs > 0)
                profile = profile with
                {
                    HasAnalogInput = true,
                    HasAutoRefresh = true,
                    HasSequence = true,
                    HasInputCalibration = true,
                    AnalogInputChannels = profile.AnalogInputChannels > 0
                        ? profile.AnalogInputChannels
                        : MsxeCapabilities.Msxe3011.AnalogInputChannels,
                };
        }

        return profile;
    }

    /// Runs an enumeration query; a query the module does not answer collapses to zero so the profile's declared baseline stands. Only an operation-cancelled exception propagates.
    private static async Task<int> ProbeCountAsync(Func<Task<uint>> probe)
    {
        try
        {
            return (int)await probe();
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception)
        {
            return 0;
        }
    }

    public MsxeDeviceInformation GetDeviceInformation() => new(_moduleType, _hostname, Endpoint);

    public PollingSession CreatePollingSession(PollingOptions? options = null)
    {
        // A null argument is replaced by default PollingOptions, and that same instance is passed
        // both to the source factory and to the session.
        var resolved = options ?? new PollingOptions();
        return new PollingSession(CreateSnapshotSource(resolved, "Device.CreatePollingSession"), resolved);
    }

    private ISnapshotSource CreateSnapshotSource(PollingOptions options, string name)
    {
        // The checks run in a fixed order: an Msxe3011 goes to auto refresh, then any transducer,
        // then an Msxe1516, then a 17xx client with digital, counter or watchdog support, and
        // anything else throws. On the Msxe3011 path the auto-refresh flag is still required, and
        // when no analog options are given every channel is selected.
        if (Capabilities.Model == MsxeDeviceModel.Msxe3011 && _msxe301x is not null)
        {
            var autoRefresh = Require(Capabilities.HasAutoRefresh ? Analog.AutoRefresh : null, name, Capabilities.Model);
            return new Msxe3011SnapshotSource(Endpoint, autoRefresh,
                options.AnalogInput ?? AllAnalogChannels(Capabilities.AnalogInputChannels));
        }
        if (Capabilities.HasTransducer && _msxe370x is not null)
            return new TransducerSnapshotSource(Endpoint, _msxe370x, options);
        if (Capabilities.Model == MsxeDeviceModel.Msxe1516 && _msxe1516 is not null)
            return new Msxe1516SnapshotSource(Endpoint, _msxe1516,
                Capabilities.HasDigitalIo ? Capabilities.DigitalIoChannels : 0,
                Capabilities.HasIoWatchdog);
        // Counts for disabled features are passed as zero rather than the profile's stored value.
        if ((Capabilities.HasDigitalIo || Capabilities.HasIncCounter || Capabilities.HasIoWatchdog) && _msxe17xx is not null)
            return new Msxe17xxSnapshotSource(Endpoint, _msxe17xx,
                Capabilities.HasDigitalIo ? Capabilities.DigitalIoChannels : 0,
                Capabilities.HasIncCounter ? Capabilities.IncCounterCount : 0,
                Capabilities.HasIoWatchdog);
        throw MsxeException.FeatureNotAvailable(name, Capabilities.Model.ToString());
    }

    /// Selects every analog input channel when the polling options name none.
    private static AutoRefreshOptions AllAnalogChannels(int channelCount)
    {
        // A non-positive count falls back to the Msxe3011 default, and a count of 4 selects
        // channels 0, 1, 2 and 3, with every other option left at its default.
        var count = channelCount > 0 ? channelCount : MsxeCapabilities.Msxe3011.AnalogInputChannels;
        var channels = new int[count];
        for (var index = 0; index < count; index++)
            channels[index] = index;
        return new AutoRefreshOptions { Channels = channels };
    }

    /// Polls status once against the module: builds a session for the model, takes one snapshot and disposes the session.
    public async Task<MsxeSnapshot> ReadStatusAsync(CancellationToken ct = default)
    {
        var session = CreatePollingSession();
        // The await using disposes the session whether the read returns or throws, so each call
        // builds and tears down its own session.
        await using (session.ConfigureAwait(false))
            return await session.ReadSnapshotAsync(ct).ConfigureAwait(false);
    }

    public StreamingSession CreateStreamingSession(StreamingOptions options)
    {
        // The transducer client is required before the TCP stream object is created, so an
        // unsupported device throws without building one.
        var client = RequireTransducerClient("Device.CreateStreamingSession");
        var stream = new TcpDataStream(Endpoint, options.StreamPort);
        return new StreamingSession(Endpoint, client, stream, options, Capabilities.TransducerChannels);
    }

    /// Opens a session that streams counter values over the device's TCP data stream. Requires inc-counter support on the device.
    public CounterStreamingSession CreateCounterStreamingSession(StreamingOptions options)
    {
        var msxe17xx = Require(
            Capabilities.HasIncCounter ? _msxe17xx : null,
            "Device.CreateCounterStreamingSession", Capabilities.Model);
        var stream = new TcpDataStream(Endpoint, options.StreamPort);
        return new CounterStreamingSession(Endpoint, msxe17xx, stream, options);
    }

    /// Opens a session that streams digital input events over the device's TCP data stream. Requires digital-event support on the device.
    public DigitalEventStreamingSession CreateDigitalEventStreamingSession(StreamingOptions options)
    {
        var events = Require(
            Capabilities.HasDigitalEvents ? Digital.Events : null,
            "Device.CreateDigitalEventStreamingSession", Capabilities.Model);
        var stream = new TcpDataStream(Endpoint, options.StreamPort);
        return new DigitalEventStreamingSession(Endpoint, events, stream, options);
    }

    public AnalogStreamingSession CreateAutoRefreshStreamingSession(AutoRefreshOptions options,
        StreamingOptions? streaming = null)
    {
        ArgumentNullException.ThrowIfNull(options);
        // Options are validated before the capability check, so invalid options throw
        // ArgumentException even on a device without auto refresh.
        options.Validate();
        var resolved = streaming ?? new StreamingOptions();
        // Nothing is started here: the start and stop delegates passed below run only when the
        // session invokes them.
        var feature = Require(Capabilities.HasAutoRefresh ? Analog.AutoRefresh : null,
            "Device.CreateAutoRefreshStreamingSession", Capabilities.Model);
        // The parser's channel count comes from the mask, so a channel listed twice in Channels
        // counts once.
        return new AnalogStreamingSession(Endpoint,
            new TcpDataStream(Endpoint, resolved.StreamPort),
            new AutoRefreshFrameParser(AcquiredChannelCount(options), options.DataFormat()),
            ct => feature.StartAsync(options, ct),
            () => feature.StopAsync(),
            resolved.BufferCapacityFrames);
    }

    public AnalogStreamingSession CreateSequenceStreamingSession(SequenceOptions options,
        StreamingOptions? streaming = null)
    {
        ArgumentNullException.ThrowIfNull(options);
        options.Validate();
        var resolved = streaming ?? new StreamingOptions();
        var feature = Require(Capabilities.HasSequence ? Analog.Sequence : null,
            "Device.CreateSequenceStreamingSession", Capabilities.Model);
        // Here the parser's channel count is the number of entries in Channels.
        return new AnalogStreamingSession(Endpoint,
            new TcpDataStream(Endpoint, resolved.StreamPort),
            new SequenceFrameParser(options.Channels.Count, options.DataFormat()),
            ct => feature.StartAsync(options, ct),
            () => feature.StopAsync(),
            resolved.BufferCapacityFrames);
    }

    private static int AcquiredChannelCount(AutoRefreshOptions options)
    {
        var mask = options.ChannelMask();
        var count = 0;
        // Counts the set bits by shifting right until the mask is zero; 0b1011 adds 1, 1, 0 and 1
        // for a count of 3.
        for (; mask != 0; mask >>= 1)
            count += (int)mask & 1;
        return count;
    }

    private Msxe370xSoapClient RequireTransducerClient(string name)
        => Require(Capabilities.HasTransducer ? _msxe370x : null, name, Capabilities.Model);

    public async ValueTask DisposeAsync()
    {
        // Whichever optional clients were supplied are disposed first, and the common client,
        // which is always present, is disposed last.
        if (_msxe370x is not null)
            await _msxe370x.DisposeAsync();

        if (_msxe17xx is not null)
            await _msxe17xx.DisposeAsync();

        if (_msxe1516 is not null)
            await _msxe1516.DisposeAsync();

        if (_msxe301x is not null)
            await _msxe301x.DisposeAsync();

        await _common.DisposeAsync();
    }
}
