/*
 * Exposes a module's common SOAP operations as async methods that return plain .NET values. Every
 * operation takes the same path: the generated port method runs inside Call, which turns transport
 * and timeout failures into MsxeException.Connection. MsxeException.ThrowIfError then checks the
 * return value and system errno in the reply. Finally the reply fields are converted: ASCII byte
 * arrays become trimmed strings, and numeric fields are narrowed or combined. The instance holds
 * only the channel and, when it built that channel itself, a closer that DisposeAsync runs.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CallaLor.MsxE.Soap.Generated;
namespace CallaLor.MsxE.Soap;

public sealed class MsxeCommonSoapClient : IAsyncDisposable
{
    /// <summary>
    /// Every operation calls through this port; either constructor sets it once, and it is never
    /// replaced.
    /// </summary>
    private readonly MXCommonPortType _channel;
    /// <summary>
    /// Only the endpoint constructor sets this. When the caller supplies the channel it stays null,
    /// so DisposeAsync does nothing and the caller remains responsible for closing that channel.
    /// </summary>
    private readonly IAsyncDisposable? _owned;
    /// <summary>
    /// Uses the given channel as is and records no closer, so the caller keeps ownership of the
    /// channel.
    /// </summary>
    public MsxeCommonSoapClient(MXCommonPortType channel) => _channel = channel;
    /// <summary>
    /// Builds a generated client and owns it; a null options argument is replaced by a fresh
    /// MsxeClientOptions.
    /// </summary>
    public MsxeCommonSoapClient(string endpoint, MsxeClientOptions? options = null)
    {
        // MsxeChannelFactory.Build turns the endpoint string and options into the binding and
        // address that the generated client constructor needs.
        var (binding, address) = MsxeChannelFactory.Build(endpoint, options ?? new());
        var client = new MXCommonPortTypeClient(binding, address);
        _channel = client;
        // The same client object serves as the channel and, through ClientCloser, as the object
        // DisposeAsync closes.
        _owned = new ClientCloser(client);
    }
    /// <summary>POST GetModuleType. Returns the module type string.</summary>
    public async Task<string> GetModuleTypeAsync(CancellationToken ct = default)
    {
        // The request lambda runs inside Call, so WCF communication and timeout failures surface
        // as MsxeException.Connection tagged with the operation name.
        var r = await Call(() => _channel.GetModuleTypeAsync(new GetModuleTypeRequest()) , "GetModuleType").ConfigureAwait(false);
        // Value-returning replies carry their status in the nested sResponse, while the void
        // operations further down read iReturnValue and syserrno directly off the reply. In both
        // cases a failing status throws before any result field is read.
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "GetModuleType");
        // Reply text arrives as a byte array; AsciiString maps null to an empty string and strips
        // trailing NUL padding, e.g. bytes 'M','X',0,0 give "MX".
        return AsciiString(r.sArray);
    }
    /// <summary>POST GetHostname. Returns the current hostname.</summary>
    public async Task<string> GetHostnameAsync(CancellationToken ct = default)
    {
        var r = await Call(() => _channel.GetHostnameAsync(new GetHostnameRequest()) , "GetHostname").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "GetHostname");
        return AsciiString(r.sArray);
    }
    /// <summary>POST GetClientConnections. Returns the raw result string.</summary>
    public async Task<string> GetClientConnectionsAsync(CancellationToken ct = default)
    {
        var r = await Call(() => _channel.GetClientConnectionsAsync(new GetClientConnectionsRequest()) , "GetClientConnections").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "GetClientConnections");
        return AsciiString(r.sArray);
    }
    /// <summary>POST StartAutoConfiguration. Returns the raw result string.</summary>
    public async Task<string> StartAutoConfigurationAsync(CancellationToken ct = default)
    {
        var r = await Call(() => _channel.StartAutoConfigurationAsync(new StartAutoConfigurationRequest()) , "StartAutoConfiguration").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "StartAutoConfiguration");
        return AsciiString(r.sArray);
    }
    /// <summary>POST Strerror. Returns the text for the error number in errnum.</summary>
    public async Task<string> StrerrorAsync(int errnum, CancellationToken ct = default)
    {
        // The error number is sent unchanged, and the reply is still status-checked, so a failing
        // lookup throws instead of returning text.
        var r = await Call(() => _channel.StrerrorAsync(new StrerrorRequest{ errnum = errnum }) , "Strerror").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "Strerror");
        return AsciiString(r.sArray);
    }
    /// <summary>POST GetOptionInformation. Returns the option-information string.</summary>
    public async Task<string> GetOptionInformationAsync(ulong option1, ulong option2, CancellationToken ct = default)
    {
        var r = await Call(() => _channel.GetOptionInformationAsync(new GetOptionInformationRequest{ ulOption01 = option1, ulOption02 = option2 }) , "GetOptionInformation").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "GetOptionInformation");
        return AsciiString(r.sArray);
    }
    /// <summary>POST GetSubsystemNameFromID. Returns the subsystem name.</summary>
    public async Task<string> GetSubsystemNameFromIDAsync(ulong subsystemId, CancellationToken ct = default)
    {
        var r = await Call(() => _channel.GetSubsystemNameFromIDAsync(new GetSubsystemNameFromIDRequest{ SubsystemID = subsystemId }) , "GetSubsystemNameFromID").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "GetSubsystemNameFromID");
        return AsciiString(r.sArray);
    }
    /// <summary>POST GetStateNameFromID. Returns the state name for (subsystemId, stateId).</summary>
    public async Task<string> GetStateNameFromIDAsync(ulong subsystemId, ulong stateId, CancellationToken ct = default)
    {
        var r = await Call(() => _channel.GetStateNameFromIDAsync(new GetStateNameFromIDRequest{ SubsystemID = subsystemId, StateID = stateId }) , "GetStateNameFromID").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "GetStateNameFromID");
        return AsciiString(r.sArray);
    }
    /// <summary>POST GetSubSystemState. Returns the subsystem's current state id.</summary>
    public async Task<uint> GetSubSystemStateAsync(ulong subsystemId, CancellationToken ct = default)
    {
        var r = await Call(() => _channel.GetSubSystemStateAsync(new GetSubSystemStateRequest{ SubsystemID = subsystemId }) , "GetSubSystemState").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "GetSubSystemState");
        // The value is cast to uint. If the reply field is 64-bit, the default unchecked cast
        // keeps only the low 32 bits, so 0x1_0000_0005 would come back as 5.
        return (uint)r.ulValue;
    }
    /// <summary>POST GetSubsystemIDFromName. Returns the subsystem id for a name.</summary>
    public async Task<uint> GetSubsystemIDFromNameAsync(string subsystemName, CancellationToken ct = default)
    {
        // The name goes through AsciiBytes, so a null name is sent as an empty array and any
        // non-ASCII character becomes '?'.
        var r = await Call(() => _channel.GetSubsystemIDFromNameAsync(new GetSubsystemIDFromNameRequest{ SubsystemName = AsciiBytes(subsystemName) }) , "GetSubsystemIDFromName").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "GetSubsystemIDFromName");
        return (uint)r.ulValue;
    }
    /// <summary>POST GetStateIDFromName. Returns the state id for a (name) within a subsystem.</summary>
    public async Task<uint> GetStateIDFromNameAsync(ulong subsystemId, string stateName, CancellationToken ct = default)
    {
        // Only the state name is encoded; the subsystem id is forwarded unchanged.
        var r = await Call(() => _channel.GetStateIDFromNameAsync(new GetStateIDFromNameRequest{ SubsystemID = subsystemId, StateName = AsciiBytes(stateName) }) , "GetStateIDFromName").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "GetStateIDFromName");
        return (uint)r.ulValue;
    }
    /// <summary>POST GetSynchronizationStatus. Returns the synchronization status code.</summary>
    public async Task<uint> GetSynchronizationStatusAsync(ulong option1, ulong option2, CancellationToken ct = default)
    {
        var r = await Call(() => _channel.GetSynchronizationStatusAsync(new GetSynchronizationStatusRequest{ ulOption01 = option1, ulOption02 = option2 }) , "GetSynchronizationStatus").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "GetSynchronizationStatus");
        return (uint)r.ulValue;
    }
    /// <summary>POST GetHardwareTriggerFilterTime. Returns the current hardware trigger filter time.</summary>
    public async Task<uint> GetHardwareTriggerFilterTimeAsync(uint option, CancellationToken ct = default)
    {
        var r = await Call(() => _channel.GetHardwareTriggerFilterTimeAsync(new GetHardwareTriggerFilterTimeRequest{ ulOption = option }) , "GetHardwareTriggerFilterTime").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "GetHardwareTriggerFilterTime");
        // The result is read from ulFilterTime rather than ulValue and narrowed to uint in the
        // same way as the ids above.
        return (uint)r.ulFilterTime;
    }
    /// <summary>POST GetHardwareTriggerState. Returns the current hardware trigger state.</summary>
    public async Task<uint> GetHardwareTriggerStateAsync(uint option, CancellationToken ct = default)
    {
        var r = await Call(() => _channel.GetHardwareTriggerStateAsync(new GetHardwareTriggerStateRequest{ ulOption = option }) , "GetHardwareTriggerState").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "GetHardwareTriggerState");
        return (uint)r.ulState;
    }
    /// <summary>POST GetTime. Returns the module hardware date+time as a 64-bit value (high &lt;&lt; 32 | low).</summary>
    public async Task<ulong> GetTimeAsync(CancellationToken ct = default)
    {
        // The date and time arrive as two separate fields. Because of the shift below, the halves
        // combine cleanly only when ulLowTime fits in 32 bits.
        var r = await Call(() => _channel.GetTimeAsync(new GetTimeRequest()) , "GetTime").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "GetTime");
        // Example: high 0x00000001, low 0x00000002 gives 0x0000000100000002.
        return (r.ulHighTime << 32) | r.ulLowTime;
    }
    /// <summary>POST GetUpTime. Returns the system uptime.</summary>
    public async Task<ulong> GetUpTimeAsync(CancellationToken ct = default)
    {
        var r = await Call(() => _channel.GetUpTimeAsync(new GetUpTimeRequest()) , "GetUpTime").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "GetUpTime");
        // Uptime is returned at full width, without the uint narrowing the other numeric getters
        // apply.
        return r.ulUpTime;
    }
    /// <summary>POST GetEthernetLinksStates. Returns the per-port link state.</summary>
    public async Task<EthernetLinksState> GetEthernetLinksStatesAsync(CancellationToken ct = default)
    {
        var r = await Call(() => _channel.GetEthernetLinksStatesAsync(new GetEthernetLinksStatesRequest()) , "GetEthernetLinksStates").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "GetEthernetLinksStates");
        // Each port is converted separately, so a missing port structure becomes
        // default(PortLinkState) instead of failing the whole call.
        return new EthernetLinksState(ToPortLinkState(r.sPort0), ToPortLinkState(r.sPort1));
    }
    /// <summary>POST GetModuleTemperatureValueAndStatus. Returns the current module temperature value + status.</summary>
    public async Task<ModuleTemperature> GetModuleTemperatureValueAndStatusAsync(uint option, CancellationToken ct = default)
    {
        var r = await Call(() => _channel.GetModuleTemperatureValueAndStatusAsync(new GetModuleTemperatureValueAndStatusRequest{ ulOption = option }) , "GetModuleTemperatureValueAndStatus").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "GetModuleTemperatureValueAndStatus");
        // The temperature stays a double, while status and info are narrowed to uint.
        return new ModuleTemperature(r.dTemperatureValue, (uint)r.ulTemperatureStatus, (uint)r.ulInfo);
    }
    /// <summary>POST TestCustomerID. Returns the customer-id value and its encrypted form.</summary>
    public async Task<CustomerIdResult> TestCustomerIDAsync(CancellationToken ct = default)
    {
        var r = await Call(() => _channel.TestCustomerIDAsync(new TestCustomerIDRequest()) , "TestCustomerID").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "TestCustomerID");
        // Null arrays in the reply are replaced by empty ones, so callers can read Length on both
        // members without a null check.
        return new CustomerIdResult(r.bValueArray ?? Array.Empty<byte>(), r.bCryptedValueArray ?? Array.Empty<byte>());
    }
    /// <summary>POST GetAutoConfigurationFile. Returns the auto-configuration file data and its EOF value.</summary>
    public async Task<(byte[] data, uint eof)> GetAutoConfigurationFileAsync(CancellationToken ct = default)
    {
        var r = await Call(() => _channel.GetAutoConfigurationFileAsync(new GetAutoConfigurationFileRequest()) , "GetAutoConfigurationFile").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "GetAutoConfigurationFile");
        // The same null-to-empty rule applies here, and the EOF value is narrowed to uint and
        // handed back for the caller to interpret.
        return (r.bArray ?? Array.Empty<byte>(), (uint)r.ulEOF);
    }
    /// <summary>POST GetConfigurationBackupFile. Returns the configuration backup file data and its EOF value.</summary>
    public async Task<(byte[] data, uint eof)> GetConfigurationBackupFileAsync(CancellationToken ct = default)
    {
        var r = await Call(() => _channel.GetConfigurationBackupFileAsync(new GetConfigurationBackupFileRequest()) , "GetConfigurationBackupFile").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.sResponse.iReturnValue, r.sResponse.syserrno, "GetConfigurationBackupFile");
        // Unlike the auto-configuration reply, the backup bytes come from the sArray field rather
        // than bArray. They are returned raw rather than decoded as text.
        return (r.sArray ?? Array.Empty<byte>(), (uint)r.ulEOF);
    }
    /// <summary>POST SetHostname. Sets the system host name.</summary>
    public async Task SetHostnameAsync(string hostname, CancellationToken ct = default)
    {
        var r = await Call(() => _channel.SetHostnameAsync(new SetHostnameRequest{ bHostname = AsciiBytes(hostname) }) , "SetHostname").ConfigureAwait(false);
        // Void operations carry their status fields at the top level of the reply, so nothing is
        // left to return once ThrowIfError passes.
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "SetHostname");
    }
    /// <summary>POST Reboot. Restarts the module.</summary>
    public async Task RebootAsync(CancellationToken ct = default)
    {
        var r = await Call(() => _channel.RebootAsync(new RebootRequest()) , "Reboot").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "Reboot");
    }
    /// <summary>POST ResetAllIOFunctionalities.</summary>
    public async Task ResetAllIOFunctionalitiesAsync(ulong option, CancellationToken ct = default)
    {
        var r = await Call(() => _channel.ResetAllIOFunctionalitiesAsync(new ResetAllIOFunctionalitiesRequest{ ulOption = option }) , "ResetAllIOFunctionalities").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "ResetAllIOFunctionalities");
    }
    /// <summary>POST DataserverRestart.</summary>
    public async Task DataserverRestartAsync(ulong action, ulong option, CancellationToken ct = default)
    {
        var r = await Call(() => _channel.DataserverRestartAsync(new DataserverRestartRequest{ ulAction = action, ulOption = option }) , "DataserverRestart").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "DataserverRestart");
    }
    /// <summary>POST SetModuleTemperatureWarningLevels.</summary>
    public async Task SetModuleTemperatureWarningLevelsAsync(double minimalWarningLevel, double maximalWarningLevel, ulong option, CancellationToken ct = default)
    {
        var r = await Call(() => _channel.SetModuleTemperatureWarningLevelsAsync(new SetModuleTemperatureWarningLevelsRequest{ dMinimalWarningLevel = minimalWarningLevel, dMaximalWarningLevel = maximalWarningLevel, ulOption = option }) , "SetModuleTemperatureWarningLevels").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "SetModuleTemperatureWarningLevels");
    }
    /// <summary>POST SetHardwareTriggerFilterTime.</summary>
    public async Task SetHardwareTriggerFilterTimeAsync(ulong filterTime, ulong option, CancellationToken ct = default)
    {
        var r = await Call(() => _channel.SetHardwareTriggerFilterTimeAsync(new SetHardwareTriggerFilterTimeRequest{ ulFilterTime = filterTime, ulOption = option }) , "SetHardwareTriggerFilterTime").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "SetHardwareTriggerFilterTime");
    }
    /// <summary>POST SetCustomerKey. Sets the customer key and public key.</summary>
    public async Task SetCustomerKeyAsync(byte[] key, byte[] publicKey, CancellationToken ct = default)
    {
        // Both key arrays are forwarded unchanged; unlike the string parameters, they get no
        // null-to-empty substitution.
        var r = await Call(() => _channel.SetCustomerKeyAsync(new SetCustomerKeyRequest{ bKey = key, bPublicKey = publicKey }) , "SetCustomerKey").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "SetCustomerKey");
    }
    /// <summary>POST SetTime. Sets the module hardware date and time from its low and high parts.</summary>
    public async Task SetTimeAsync(ulong lowTime, ulong highTime, CancellationToken ct = default)
    {
        var r = await Call(() => _channel.SetTimeAsync(new SetTimeRequest{ ulLowTime = lowTime, ulHighTime = highTime }) , "SetTime").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "SetTime");
    }
    /// <summary>POST SysToHardwareClock.</summary>
    public async Task SysToHardwareClockAsync(CancellationToken ct = default)
    {
        var r = await Call(() => _channel.SysToHardwareClockAsync(new SysToHardwareClockRequest()) , "SysToHardwareClock").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "SysToHardwareClock");
    }
    /// <summary>POST HardwareClockToSys.</summary>
    public async Task HardwareClockToSysAsync(CancellationToken ct = default)
    {
        var r = await Call(() => _channel.HardwareClockToSysAsync(new HardwareClockToSysRequest()) , "HardwareClockToSys").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "HardwareClockToSys");
    }
    /// <summary>POST SetAutoConfigurationFile. Writes a chunk of the auto-configuration file.</summary>
    public async Task SetAutoConfigurationFileAsync(byte[] data, ulong eof, CancellationToken ct = default)
    {
        // Data and eof are forwarded unchanged, and nothing here splits, buffers or validates the
        // chunk. The caller therefore chooses chunk sizes and the eof value for each call.
        var r = await Call(() => _channel.SetAutoConfigurationFileAsync(new SetAutoConfigurationFileRequest{ ByteArrayInput = data, ulEOF = eof }) , "SetAutoConfigurationFile").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "SetAutoConfigurationFile");
    }
    /// <summary>POST ApplyConfigurationBackupFile. Applies a chunk of the configuration backup file.</summary>
    public async Task ApplyConfigurationBackupFileAsync(byte[] data, ulong eof, CancellationToken ct = default)
    {
        var r = await Call(() => _channel.ApplyConfigurationBackupFileAsync(new ApplyConfigurationBackupFileRequest{ ByteArrayInput = data, ulEOF = eof }) , "ApplyConfigurationBackupFile").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "ApplyConfigurationBackupFile");
    }
    /// <summary>POST InitAndStartSynchroTimer.</summary>
    public async Task InitAndStartSynchroTimerAsync(ulong timeBase, ulong reloadValue, ulong nbrOfCycle, ulong generateTriggerMode, ulong option1, ulong option2, ulong option3, ulong option4, CancellationToken ct = default)
    {
        // The eight numeric settings are copied one-to-one into the request, with option1 to
        // option4 mapping to ulOption01 to ulOption04.
        var r = await Call(() => _channel.InitAndStartSynchroTimerAsync(new InitAndStartSynchroTimerRequest{ ulTimeBase = timeBase, ulReloadValue = reloadValue, ulNbrOfCycle = nbrOfCycle, ulGenerateTriggerMode = generateTriggerMode, ulOption01 = option1, ulOption02 = option2, ulOption03 = option3, ulOption04 = option4 }) , "InitAndStartSynchroTimer").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "InitAndStartSynchroTimer");
    }
    /// <summary>POST StopAndReleaseSynchroTimer.</summary>
    public async Task StopAndReleaseSynchroTimerAsync(ulong option, CancellationToken ct = default)
    {
        var r = await Call(() => _channel.StopAndReleaseSynchroTimerAsync(new StopAndReleaseSynchroTimerRequest{ ulOption01 = option }) , "StopAndReleaseSynchroTimer").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "StopAndReleaseSynchroTimer");
    }
    /// <summary>POST ChangePassword. Changes user/password.</summary>
    public async Task ChangePasswordAsync(string previousUser, string previousPassword, string newUser, string newPassword, CancellationToken ct = default)
    {
        // All four credentials are ASCII-encoded. A null becomes an empty value, and non-ASCII
        // characters are sent as '?', so a password containing them reaches the module altered.
        var r = await Call(() => _channel.ChangePasswordAsync(new ChangePasswordRequest{ PreviousUser = AsciiBytes(previousUser), PreviousPassword = AsciiBytes(previousPassword), NewUser = AsciiBytes(newUser), NewPassword = AsciiBytes(newPassword) }) , "ChangePassword").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "ChangePassword");
    }
    /// <summary>POST SetToMaster.</summary>
    public async Task SetToMasterAsync(ulong state, ulong option1, ulong option2, CancellationToken ct = default)
    {
        var r = await Call(() => _channel.SetToMasterAsync(new SetToMasterRequest{ ulState = state, ulOption01 = option1, ulOption02 = option2 }) , "SetToMaster").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "SetToMaster");
    }
    /// <summary>POST SetFilterChannels.</summary>
    public async Task SetFilterChannelsAsync(byte[] channelList, CancellationToken ct = default)
    {
        var r = await Call(() => _channel.SetFilterChannelsAsync(new SetFilterChannelsRequest{ ChannelList = channelList }) , "SetFilterChannels").ConfigureAwait(false);
        MsxeException.ThrowIfError(r.iReturnValue, r.syserrno, "SetFilterChannels");
    }
    /// <summary>
    /// Runs one SOAP operation and rethrows CommunicationException (including subclasses such as
    /// FaultException) and TimeoutException as MsxeException.Connection carrying the operation
    /// name. Any other exception propagates unchanged, and so do the status errors that callers
    /// raise afterwards through ThrowIfError.
    /// </summary>
    internal static async Task<T> Call<T>(Func<Task<T>> op, string name)
    {
        // op() is invoked inside the try, so an exception thrown synchronously while starting the
        // call is mapped the same way as one raised by the awaited task.
        try { return await op().ConfigureAwait(false); }
        catch (System.ServiceModel.CommunicationException e) { throw MsxeException.Connection(name, e); }
        catch (TimeoutException e) { throw MsxeException.Connection(name, e); }
    }
    /// <summary>
    /// Encoding.ASCII decodes bytes above 0x7F as '?'. TrimEnd removes only trailing NULs, so
    /// "A\0B\0\0" becomes "A\0B" and the inner NUL is kept.
    /// </summary>
    internal static string AsciiString(byte[]? bytes) => Encoding.ASCII.GetString(bytes ?? Array.Empty<byte>()).TrimEnd('\0');
    /// <summary>
    /// A null string becomes an empty array instead of throwing, and no terminating NUL is
    /// appended; unencodable characters become '?'.
    /// </summary>
    internal static byte[] AsciiBytes(string? s) => Encoding.ASCII.GetBytes(s ?? string.Empty);
    /// <summary>
    /// For a caller-supplied channel this completes immediately without touching the channel.
    /// </summary>
    public async ValueTask DisposeAsync() { if (_owned is not null) await _owned.DisposeAsync().ConfigureAwait(false); }
    /// <summary>
    /// A null port gives default(PortLinkState). Otherwise the five reply fields are narrowed to
    /// uint and passed in the order state, speed, duplex, info1, info2.
    /// </summary>
    internal static PortLinkState ToPortLinkState(sGetEthernetLinksStatesPort? p) => p is null ? default : new((uint)p.ulState, (uint)p.ulSpeed, (uint)p.ulDuplex, (uint)p.ulInfo1, (uint)p.ulInfo2);
    /// <summary>
    /// Adapts a WCF communication object to IAsyncDisposable so the owned client can be stored in
    /// the _owned field.
    /// </summary>
    internal sealed class ClientCloser : IAsyncDisposable
    {
        private System.ServiceModel.ICommunicationObject _client;
        public ClientCloser(System.ServiceModel.ICommunicationObject c) { _client = c; }
        /// <summary>
        /// Close is tried first for an orderly shutdown. If it throws for any reason, the client is
        /// aborted and the exception is swallowed, so disposal does not throw on a faulted channel.
        /// Close runs synchronously, so disposal can block until the close finishes, and the
        /// returned ValueTask is already complete.
        /// </summary>
        public ValueTask DisposeAsync() { try { _client.Close(); } catch { _client.Abort(); } return ValueTask.CompletedTask; }
    }
}
