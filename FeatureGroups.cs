using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

// Device's five feature groups. Each is built with the device, before InitializeAsync, so the
// capabilities are read through a delegate when a feature is used. A feature whose client the
// device was built without answers FeatureNotAvailable.

/// <summary>Transducer features (MSX-E 370x) and analog-input features (MSX-E 301x).</summary>
public sealed class Analog
{
    private readonly Func<MsxeCapabilities> _capabilities;
    private readonly Transducer? _transducer;
    private readonly TransducerDatabase? _transducerDatabase;
    private readonly Calibration? _calibration;
    private readonly AnalogConfiguration? _configuration;
    private readonly AnalogAutoRefresh? _autoRefresh;
    private readonly AnalogSequence? _sequence;
    private readonly AnalogInputCalibration? _inputCalibration;

    internal Analog(Msxe370xSoapClient? msxe370x, Msxe301xSoapClient? msxe301x, Func<MsxeCapabilities> capabilities)
    {
        _capabilities = capabilities;
        if (msxe370x is not null)
        {
            _transducer = new Transducer(msxe370x);
            _transducerDatabase = new TransducerDatabase(msxe370x);
            _calibration = new Calibration(msxe370x);
        }
        if (msxe301x is not null)
        {
            _configuration = new AnalogConfiguration(msxe301x);
            _autoRefresh = new AnalogAutoRefresh(msxe301x, _configuration);
            _sequence = new AnalogSequence(msxe301x);
            _inputCalibration = new AnalogInputCalibration(msxe301x);
        }
    }

    public Transducer Transducer => Device.Require(_transducer, "Analog.Transducer", _capabilities().Model);
    public TransducerDatabase TransducerDatabase => Device.Require(_transducerDatabase, "Analog.TransducerDatabase", _capabilities().Model);
    public Calibration Calibration => Device.Require(_calibration, "Analog.Calibration", _capabilities().Model);
    public AnalogConfiguration Configuration => Device.Require(_configuration, "Analog.Configuration", _capabilities().Model);
    public AnalogAutoRefresh AutoRefresh => Device.Require(_autoRefresh, "Analog.AutoRefresh", _capabilities().Model);
    public AnalogSequence Sequence => Device.Require(_sequence, "Analog.Sequence", _capabilities().Model);
    public AnalogInputCalibration InputCalibration => Device.Require(_inputCalibration, "Analog.InputCalibration", _capabilities().Model);
}

/// <summary>
/// Digital I/O, events, synchro latch, I/O watchdog and hardware trigger. IO and IoWatchdog go
/// through the MSX-E 1516 port on a 1516 module and through the 17xx port on every other model;
/// the choice is made from the model when first used.
/// </summary>
public sealed class Digital
{
    private readonly Msxe17xxSoapClient? _msxe17xx;
    private readonly Msxe1516SoapClient? _msxe1516;
    private readonly Func<MsxeCapabilities> _capabilities;
    private readonly DigitalEvents? _events;
    private readonly SynchroLatch? _synchroLatch;
    private DigitalIo? _io;
    private IoWatchdog? _ioWatchdog;

    internal Digital(MsxeCommonSoapClient common, Msxe17xxSoapClient? msxe17xx, Msxe1516SoapClient? msxe1516,
        Func<MsxeCapabilities> capabilities)
    {
        _msxe17xx = msxe17xx;
        _msxe1516 = msxe1516;
        _capabilities = capabilities;
        HardwareTrigger = new HardwareTrigger(common, msxe17xx!, capabilities);
        if (msxe1516 is not null)
        {
            _events = new DigitalEvents(msxe1516, capabilities);
            _synchroLatch = new SynchroLatch(msxe1516);
        }
    }

    private bool Is1516 => _capabilities().Model == MsxeDeviceModel.Msxe1516;

    public DigitalIo IO => _io ??= Is1516
        ? new DigitalIo(Device.Require(_msxe1516, "Digital.IO", _capabilities().Model), _msxe1516)
        : new DigitalIo(Device.Require(_msxe17xx, "Digital.IO", _capabilities().Model));

    public IoWatchdog IoWatchdog => _ioWatchdog ??= new IoWatchdog(Device.Require(
        Is1516 ? _msxe1516 : (IIoWatchdogTransport?)_msxe17xx, "Digital.IoWatchdog", _capabilities().Model));

    public DigitalEvents Events => Device.Require(_events, "Digital.Events", _capabilities().Model);
    public SynchroLatch SynchroLatch => Device.Require(_synchroLatch, "Digital.SynchroLatch", _capabilities().Model);
    public HardwareTrigger HardwareTrigger { get; }
}

/// <summary>Incremental counters and PWM of the multi-function 17xx port.</summary>
public sealed class CounterTimer
{
    internal CounterTimer(Msxe17xxSoapClient? msxe17xx, Func<MsxeCapabilities> capabilities)
    {
        IncCounter = new IncCounter(msxe17xx!);
        Pwm = new Pwm(msxe17xx!);
    }

    public IncCounter IncCounter { get; }
    public Pwm Pwm { get; }
}

/// <summary>Network settings and synchronisation, over the common port.</summary>
public sealed class Communication
{
    internal Communication(MsxeCommonSoapClient common)
    {
        Network = new Network(common);
        Sync = new Sync(common);
    }

    public Network Network { get; }
    public Sync Sync { get; }
}

/// <summary>
/// Identity and maintenance, clock, module temperature, auto-configuration and authentication;
/// reached as <c>Device.System</c>.
/// </summary>
public sealed class DeviceSystem
{
    internal DeviceSystem(MsxeCommonSoapClient common, Msxe17xxSoapClient? msxe17xx, Func<MsxeCapabilities> capabilities)
    {
        Identity = new Identity(common, msxe17xx!, capabilities);
        Clock = new Clock(common);
        Temperature = new SystemTemperature(common);
        AutoConfig = new AutoConfig(common);
        Auth = new Auth(common);
    }

    public Identity Identity { get; }
    public Clock Clock { get; }
    public SystemTemperature Temperature { get; }
    public AutoConfig AutoConfig { get; }
    public Auth Auth { get; }
}
