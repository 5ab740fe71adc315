// Stand-in for an MSX-E module (not the device): the state behind the MXCommon port, which every
// model serves. Each public method answers the operation of its name.
using System.Text;
using CallaLor.MsxE.Soap.Generated;

namespace MsxeDevice;

internal sealed class CommonPort
{
    /// <summary>Return codes the stand-in answers, with the text Strerror gives for each.</summary>
    internal const int Ok = 0, BadArgument = -1, NotAvailable = -2, BadSelection = -3, NotRunning = -4, Busy = -5, Denied = -6;

    private static readonly Dictionary<int, string> ErrorTexts = new()
    {
        [Ok] = "Success",
        [BadArgument] = "Invalid argument or index out of range",
        [NotAvailable] = "Function or mode not available",
        [BadSelection] = "Invalid selection",
        [NotRunning] = "Function not initialised or not running",
        [Busy] = "Function already initialised or invalid configuration",
        [Denied] = "Access denied",
    };

    private static readonly string[] Subsystems = ["soap", "dataserver", "io"];
    private static readonly string[] States = ["stopped", "running"];

    private readonly StandIn _module;
    private string _hostname;
    private ulong _triggerFilterTime;
    private double _minWarning = 0, _maxWarning = 70;
    private byte[]? _customerKey;
    private (string User, string Password) _login = ("admin", "admin");
    private (byte[] Data, ulong Eof) _autoConfiguration = ([], 0);
    private byte[] _filterChannels = [];
    private long _systemClockOffset, _hardwareClockOffset; // seconds added to the host's UTC clock
    private bool _master;
    private ulong[]? _synchroTimer;

    internal CommonPort(StandIn module)
    {
        _module = module;
        _hostname = module.ModuleType.ToLowerInvariant();
    }

    private static DefaultResponse1 Status(int code = Ok) => new() { iReturnValue = code };
    internal static byte[] Ascii(string text) => Encoding.ASCII.GetBytes(text);
    private static string Text(byte[]? bytes) => Encoding.ASCII.GetString(bytes ?? []).TrimEnd('\0');

    public GetModuleTypeResponse GetModuleType(GetModuleTypeRequest r) => new(Status(), Ascii(_module.ModuleType));
    public GetHostnameResponse GetHostname(GetHostnameRequest r) => new(Status(), Ascii(_hostname));

    public SetHostnameResponse SetHostname(SetHostnameRequest r)
    {
        var name = Text(r.bHostname);
        if (name.Length == 0) return new(BadArgument, 0);
        _hostname = name;
        return new(Ok, 0);
    }

    public GetClientConnectionsResponse GetClientConnections(GetClientConnectionsRequest r) => new(Status(), Ascii(_module.ClientConnections));

    public StrerrorResponse Strerror(StrerrorRequest r)
        => ErrorTexts.TryGetValue(r.errnum, out var text) ? new(Status(), Ascii(text)) : new(Status(BadArgument), []);

    /// <summary>The settings survive a reboot; the synchro timer and master state start over.</summary>
    public RebootResponse Reboot(RebootRequest r)
    {
        (_synchroTimer, _master) = (null, false);
        _module.Reboot();
        return new(Ok, 0);
    }

    public ResetAllIOFunctionalitiesResponse ResetAllIOFunctionalities(ResetAllIOFunctionalitiesRequest r)
    {
        _module.ResetModelPort();
        return new(Ok, 0);
    }

    public DataserverRestartResponse DataserverRestart(DataserverRestartRequest r)
    {
        _module.Data.Restart();
        return new(Ok, 0);
    }

    /// <summary>
    /// Both link states are fixed here, with the first port up and the second down, whatever the
    /// host's links are, where a module reports its real links.
    /// </summary>
    public GetEthernetLinksStatesResponse GetEthernetLinksStates(GetEthernetLinksStatesRequest r) => new(Status(),
        new sGetEthernetLinksStatesPort { ulState = 1, ulSpeed = 100, ulDuplex = 1 },
        new sGetEthernetLinksStatesPort { ulState = 0 });

    /// <summary>Status bit 0: below the minimal warning level; bit 1: above the maximal one.</summary>
    public GetModuleTemperatureValueAndStatusResponse GetModuleTemperatureValueAndStatus(GetModuleTemperatureValueAndStatusRequest r)
    {
        // The temperature is not measured but drawn from the module clock: 40 plus 2 times the
        // sine of the minutes elapsed. It starts at 40 and stays between 38 and 42, so it never
        // reaches the default warning levels of 0 and 70.
        var value = 40.0 + 2.0 * Math.Sin(_module.Clock.Elapsed.TotalSeconds / 60.0);
        var status = (value < _minWarning ? 1UL : 0) | (value > _maxWarning ? 2UL : 0);
        return new(Status(), value, status, 0);
    }

    public SetModuleTemperatureWarningLevelsResponse SetModuleTemperatureWarningLevels(SetModuleTemperatureWarningLevelsRequest r)
    {
        if (r.dMinimalWarningLevel > r.dMaximalWarningLevel) return new(BadArgument, 0);
        (_minWarning, _maxWarning) = (r.dMinimalWarningLevel, r.dMaximalWarningLevel);
        return new(Ok, 0);
    }

    public SetHardwareTriggerFilterTimeResponse SetHardwareTriggerFilterTime(SetHardwareTriggerFilterTimeRequest r)
    {
        _triggerFilterTime = r.ulFilterTime;
        return new(Ok, 0);
    }

    public GetHardwareTriggerFilterTimeResponse GetHardwareTriggerFilterTime(GetHardwareTriggerFilterTimeRequest r) => new(Status(), _triggerFilterTime, 0, 0);

    /// <summary>The trigger state is the trigger gate a multi-function module has enabled (0 elsewhere).</summary>
    public GetHardwareTriggerStateResponse GetHardwareTriggerState(GetHardwareTriggerStateRequest r)
        => new(Status(), _module.ModelPort is Port17xx mf ? mf.TriggerGate : 0, 0, 0);

    public SetCustomerKeyResponse SetCustomerKey(SetCustomerKeyRequest r)
    {
        if (r.bKey is not { Length: > 0 }) return new(BadArgument, 0);
        _customerKey = r.bKey;
        return new(Ok, 0);
    }

    /// <summary>A fresh value and that value XORed with the kept customer key.</summary>
    public TestCustomerIDResponse TestCustomerID(TestCustomerIDRequest r)
    {
        if (_customerKey is null) return new(Status(NotRunning), [], []);
        var value = BitConverter.GetBytes(_module.Clock.ElapsedTicks ^ Environment.TickCount64).Concat(Guid.NewGuid().ToByteArray()).ToArray();
        var crypted = value.Select((b, i) => (byte)(b ^ _customerKey[i % _customerKey.Length])).ToArray();
        return new(Status(), value, crypted);
    }

    private static long HostSeconds() => DateTimeOffset.UtcNow.ToUnixTimeSeconds();

    /// <summary>The system time in seconds: the low and high words of one 64-bit value.</summary>
    public SetTimeResponse SetTime(SetTimeRequest r)
    {
        // No clock is set here; only the offset between the requested seconds and the host's UTC
        // seconds is kept. Asking for 1000 while the host reads 1500 stores -500, and GetTime then
        // follows the host clock shifted by that offset.
        _systemClockOffset = (long)((r.ulHighTime << 32) | (uint)r.ulLowTime) - HostSeconds();
        return new(Ok, 0);
    }

    public GetTimeResponse GetTime(GetTimeRequest r)
    {
        var now = (ulong)(HostSeconds() + _systemClockOffset);
        return new(Status(), now & 0xFFFFFFFF, now >> 32);
    }

    public SysToHardwareClockResponse SysToHardwareClock(SysToHardwareClockRequest r)
    {
        // The hardware clock is only a copy of the system offset, not a clock of its own.
        _hardwareClockOffset = _systemClockOffset;
        return new(Ok, 0);
    }

    public HardwareClockToSysResponse HardwareClockToSys(HardwareClockToSysRequest r)
    {
        _systemClockOffset = _hardwareClockOffset;
        return new(Ok, 0);
    }

    /// <summary>Milliseconds since the module started.</summary>
    public GetUpTimeResponse GetUpTime(GetUpTimeRequest r) => new(Status(), (ulong)_module.Clock.ElapsedMilliseconds);

    public GetAutoConfigurationFileResponse GetAutoConfigurationFile(GetAutoConfigurationFileRequest r) => new(Status(), _autoConfiguration.Data, _autoConfiguration.Eof);

    public SetAutoConfigurationFileResponse SetAutoConfigurationFile(SetAutoConfigurationFileRequest r)
    {
        _autoConfiguration = (r.ByteArrayInput ?? [], r.ulEOF);
        return new(Ok, 0);
    }

    /// <summary>Applies the kept file: one entry per non-empty line.</summary>
    public StartAutoConfigurationResponse StartAutoConfiguration(StartAutoConfigurationRequest r)
    {
        if (_autoConfiguration.Data.Length == 0) return new(Status(NotRunning), []);
        // Nothing is applied here: the entries are only counted and echoed back in the answer
        // text.
        var entries = Text(_autoConfiguration.Data).Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        return new(Status(), Ascii($"auto-configuration: {entries.Length} entries applied ({string.Join(", ", entries)})"));
    }

    public InitAndStartSynchroTimerResponse InitAndStartSynchroTimer(InitAndStartSynchroTimerRequest r)
    {
        if (r.ulReloadValue == 0) return new(BadArgument, 0);
        _synchroTimer = [r.ulTimeBase, r.ulReloadValue, r.ulNbrOfCycle, r.ulGenerateTriggerMode];
        return new(Ok, 0);
    }

    public StopAndReleaseSynchroTimerResponse StopAndReleaseSynchroTimer(StopAndReleaseSynchroTimerRequest r)
    {
        if (_synchroTimer is null) return new(NotRunning, 0);
        _synchroTimer = null;
        return new(Ok, 0);
    }

    /// <summary>The module's settings as text lines, which ApplyConfigurationBackupFile reads back.</summary>
    public GetConfigurationBackupFileResponse GetConfigurationBackupFile(GetConfigurationBackupFileRequest r)
    {
        var lines = $"hostname={_hostname}\ntriggerFilterTime={_triggerFilterTime}\nminWarning={_minWarning:R}\nmaxWarning={_maxWarning:R}\nfilterChannels={Convert.ToHexString(_filterChannels)}\n";
        return new(Status(), Ascii(lines), 1);
    }

    public ApplyConfigurationBackupFileResponse ApplyConfigurationBackupFile(ApplyConfigurationBackupFileRequest r)
    {
        var settings = Text(r.ByteArrayInput).Split('\n', StringSplitOptions.RemoveEmptyEntries)
            .Select(line => line.Split('=', 2)).Where(kv => kv.Length == 2).ToDictionary(kv => kv[0], kv => kv[1]);
        if (!settings.TryGetValue("hostname", out var hostname) || !ulong.TryParse(settings.GetValueOrDefault("triggerFilterTime"), out var filter)
            || !double.TryParse(settings.GetValueOrDefault("minWarning"), out var min) || !double.TryParse(settings.GetValueOrDefault("maxWarning"), out var max))
            return new(BadArgument, 0);
        (_hostname, _triggerFilterTime, _minWarning, _maxWarning) = (hostname, filter, min, max);
        _filterChannels = Convert.FromHexString(settings.GetValueOrDefault("filterChannels", ""));
        return new(Ok, 0);
    }

    public ChangePasswordResponse ChangePassword(ChangePasswordRequest r)
    {
        if ((Text(r.PreviousUser), Text(r.PreviousPassword)) != _login) return new(Denied, 0);
        if (Text(r.NewUser).Length == 0) return new(BadArgument, 0);
        _login = (Text(r.NewUser), Text(r.NewPassword));
        return new(Ok, 0);
    }

    /// <summary>
    /// Every known subsystem answers state 1 whatever has happened, and an unknown id answers
    /// BadArgument.
    /// </summary>
    public GetSubSystemStateResponse GetSubSystemState(GetSubSystemStateRequest r)
        => r.SubsystemID < (ulong)Subsystems.Length ? new(Status(), 1) : new(Status(BadArgument), 0);

    public GetSubsystemIDFromNameResponse GetSubsystemIDFromName(GetSubsystemIDFromNameRequest r)
        => Array.IndexOf(Subsystems, Text(r.SubsystemName)) is var id and >= 0 ? new(Status(), (ulong)id) : new(Status(BadArgument), 0);

    public GetStateIDFromNameResponse GetStateIDFromName(GetStateIDFromNameRequest r)
        => r.SubsystemID < (ulong)Subsystems.Length && Array.IndexOf(States, Text(r.StateName)) is var id and >= 0
            ? new(Status(), (ulong)id) : new(Status(BadArgument), 0);

    public GetSubsystemNameFromIDResponse GetSubsystemNameFromID(GetSubsystemNameFromIDRequest r)
        => r.SubsystemID < (ulong)Subsystems.Length ? new(Status(), Ascii(Subsystems[r.SubsystemID])) : new(Status(BadArgument), []);

    public GetStateNameFromIDResponse GetStateNameFromID(GetStateNameFromIDRequest r)
        => r.SubsystemID < (ulong)Subsystems.Length && r.StateID < (ulong)States.Length
            ? new(Status(), Ascii(States[r.StateID])) : new(Status(BadArgument), []);

    /// <summary>Option 0: the module type; 1: the data port; 2: the filter channels set.</summary>
    public GetOptionInformationResponse GetOptionInformation(GetOptionInformationRequest r) => r.ulOption01 switch
    {
        0 => new(Status(), Ascii(_module.ModuleType)),
        1 => new(Status(), Ascii($"data port {_module.DataPort}")),
        2 => new(Status(), Ascii($"filter channels {string.Join(",", _filterChannels)}")),
        _ => new(Status(BadArgument), []),
    };

    public SetToMasterResponse SetToMaster(SetToMasterRequest r)
    {
        _master = r.ulState != 0;
        return new(Ok, 0);
    }

    /// <summary>Bit 0: this module is the master; bit 1: its synchro timer runs.</summary>
    public GetSynchronizationStatusResponse GetSynchronizationStatus(GetSynchronizationStatusRequest r)
        => new(Status(), (_master ? 1UL : 0) | (_synchroTimer is not null ? 2UL : 0));

    public SetFilterChannelsResponse SetFilterChannels(SetFilterChannelsRequest r)
    {
        if (r.ChannelList is null || r.ChannelList.Any(c => c > 15)) return new(BadArgument, 0);
        _filterChannels = r.ChannelList;
        return new(Ok, 0);
    }
}
