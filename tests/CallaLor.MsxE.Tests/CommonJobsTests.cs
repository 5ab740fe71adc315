/*
 * Each test starts a StandIn module of one model on loopback, usually on a free port, and opens it
 * through DeviceDiscovery.GetDeviceFromIdAsync on that module's Endpoint. It then drives one
 * family of common jobs through the returned device and checks the answers against values the test
 * itself set or derived. Every test owns its module, so module state never carries from one test
 * to the next. The device is declared after the module and is disposed first, because using
 * declarations dispose in reverse order, so the client closes while the endpoint is still
 * listening.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using CallaLor.MsxE.Soap;
using MsxeDevice;
using Xunit;

namespace CallaLor.MsxE.Tests;

public class CommonJobsTests
{
    /// <summary>
    /// Each row pairs the string passed to StandIn.Start with the enum value the library must
    /// detect. Start stores the model in upper case, so these upper-case strings come back
    /// unchanged as ModuleType.
    /// </summary>
    [Theory]
    [InlineData("MSX-E1701", MsxeDeviceModel.Msxe1701)]
    [InlineData("MSX-E1516", MsxeDeviceModel.Msxe1516)]
    [InlineData("MSX-E3701", MsxeDeviceModel.Msxe3701)]
    [InlineData("MSX-E3011", MsxeDeviceModel.Msxe3011)]
    public async Task OpenModule_DetectsModelAndProbesCapabilities(string model, MsxeDeviceModel expected)
    {
        using var module = StandIn.Start(model);
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        Assert.Equal(expected, device.Capabilities.Model);
        // The expected flag comes from the library's own capability table for the expected model,
        // so the test checks that probing the live module agrees with that table rather than with
        // a fixed true or false.
        Assert.Equal(MsxeCapabilities.ForModel(expected).HasTransducer, device.Capabilities.HasTransducer);
        var info = device.GetDeviceInformation();
        // The expected hostname is the model in lower case (for example "msx-e3701"), and the
        // endpoint must be the exact URL the module listens on.
        Assert.Equal((model, model.ToLowerInvariant(), module.Endpoint), (info.ModuleType, info.Hostname, info.Endpoint));
    }

    [Theory]
    [InlineData("http")]
    [InlineData("https")]
    public async Task OpenModule_NothingListening_IsConnectionFailure(string scheme)
    {
        // Binding to port 0 lets the OS assign a port, which is released at once (as in
        // StandIn.FreePort), so nothing should be listening on it when the call below is made.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        // With either scheme, an unreachable endpoint must come back as an MsxeException flagged
        // as a connection failure, not as some other exception type.
        var ex = await Assert.ThrowsAsync<MsxeException>(() => DeviceDiscovery.GetDeviceFromIdAsync($"{scheme}://127.0.0.1:{port}/"));
        Assert.True(ex.IsConnectionFailure);
    }

    [Fact]
    public async Task Identity_LooksUpSubsystemsAndRunsMaintenance()
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var identity = device.System.Identity;
        Assert.Equal("MSX-E1701", await identity.GetModuleTypeAsync());
        Assert.Contains("127.0.0.1", await identity.GetClientConnectionsAsync());
        // The ID obtained from a name is fed back to get the name, and the same is done for
        // states, so both lookups must be inverses. The subsystem's current state must be the ID
        // of "running".
        var id = await identity.GetSubsystemIDFromNameAsync("dataserver");
        Assert.Equal("dataserver", await identity.GetSubsystemNameFromIDAsync(id));
        var running = await identity.GetStateIDFromNameAsync(id, "running");
        Assert.Equal(running, await identity.GetSubSystemStateAsync(id));
        Assert.Equal("running", await identity.GetStateNameFromIDAsync(id, running));
        await Assert.ThrowsAsync<MsxeException>(() => identity.GetSubsystemIDFromNameAsync("nosuch"));
        Assert.Equal("MSX-E1701", await identity.GetOptionInformationAsync(0, 0));
        // After the reset, the data server restart and the reboot, the module must still answer on
        // the same endpoint and report the same type.
        await identity.ResetAllIOFunctionalitiesAsync(0);
        await identity.DataserverRestartAsync(0, 0);
        await identity.RebootAsync();
        Assert.Equal("MSX-E1701", await identity.GetModuleTypeAsync());
    }

    [Fact]
    public async Task Network_HostnameRoundTripsAndLinksReport()
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        await device.Communication.Network.SetHostnameAsync("line-7");
        Assert.Equal("line-7", await device.Communication.Network.GetHostnameAsync());
        var links = await device.Communication.Network.GetEthernetLinksStatesAsync();
        // The tuple fixes the expected order: port 0 state and speed, then port 1 state.
        Assert.Equal((1u, 100u, 0u), (links.Port0.State, links.Port0.Speed, links.Port1.State));
    }

    [Fact]
    public async Task Clock_TimeRoundTrips_UptimeGrows_ClocksCopy()
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var clock = device.System.Clock;
        // The value splits into a low word of 2 and a high word of 1, so SetTimeAsync receives (2,
        // 1). The range up to time + 2 allows the clock to advance between the set and the read.
        const ulong time = 0x1_0000_0002;
        await clock.SetTimeAsync(time & 0xFFFFFFFF, time >> 32);
        Assert.InRange(await clock.GetTimeAsync(), time, time + 2);
        var up = await clock.GetUpTimeAsync();
        // The delay gives the clock time to move, because the second uptime must be strictly
        // greater than the first.
        await Task.Delay(20);
        Assert.True(await clock.GetUpTimeAsync() > up);
        // The system time is copied to the hardware clock before being overwritten with 5. Copying
        // back must then bring the earlier value, which shows the hardware clock kept its own
        // copy.
        await clock.SysToHardwareClockAsync();
        await clock.SetTimeAsync(5, 0);
        Assert.InRange(await clock.GetTimeAsync(), 5UL, 7UL);
        await clock.HardwareClockToSysAsync();
        Assert.InRange(await clock.GetTimeAsync(), time, time + 2);
    }

    [Fact]
    public async Task Temperature_StatusFollowsWarningLevels()
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var temperature = device.System.Temperature;
        var reading = await temperature.GetModuleTemperatureValueAndStatusAsync(0);
        Assert.Equal(0u, reading.Status);
        // Both pairs of levels are computed from the first reading, so the test relies on the
        // temperature staying the same over the three reads.
        await temperature.SetModuleTemperatureWarningLevelsAsync(reading.Value + 10, reading.Value + 20, 0);
        Assert.Equal(1u, (await temperature.GetModuleTemperatureValueAndStatusAsync(0)).Status);
        await temperature.SetModuleTemperatureWarningLevelsAsync(reading.Value - 20, reading.Value - 10, 0);
        Assert.Equal(2u, (await temperature.GetModuleTemperatureValueAndStatusAsync(0)).Status);
    }

    [Fact]
    public async Task AutoConfig_FilesRoundTrip_AndStartAppliesTheFile()
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var autoConfig = device.System.AutoConfig;
        // With no file set, starting auto-configuration must fail.
        await Assert.ThrowsAsync<MsxeException>(() => autoConfig.StartAutoConfigurationAsync());
        var file = Encoding.ASCII.GetBytes("channel0=pt100\nchannel1=lvdt\n");
        // The trailing 1 is the end-of-file flag, and it must come back as eof. The two lines of
        // the file must yield "2 entries" when configuration starts.
        await autoConfig.SetAutoConfigurationFileAsync(file, 1);
        var (data, eof) = await autoConfig.GetAutoConfigurationFileAsync();
        Assert.Equal(file, data);
        Assert.Equal(1u, eof);
        Assert.Contains("2 entries", await autoConfig.StartAutoConfigurationAsync());

        // The backup is taken while the hostname still has its default, "msx-e1701". Applying it
        // after the change must restore that default.
        var backup = await autoConfig.GetConfigurationBackupFileAsync();
        await device.Communication.Network.SetHostnameAsync("changed");
        await autoConfig.ApplyConfigurationBackupFileAsync(backup.Data, backup.Eof);
        Assert.Equal("msx-e1701", await device.Communication.Network.GetHostnameAsync());
    }

    [Fact]
    public async Task Auth_CustomerIdChecksWithKey_LoginChangeNeedsPreviousLogin()
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var auth = device.System.Auth;
        // Testing the customer ID must fail until a key has been set.
        await Assert.ThrowsAsync<MsxeException>(() => auth.TestCustomerIDAsync());
        byte[] key = [0x5A, 0xC3, 0x17];
        await auth.SetCustomerKeyAsync(key, [1, 2]);
        var id = await auth.TestCustomerIDAsync();
        Assert.NotEmpty(id.Value);
        // Crypted must be Value XORed byte by byte with the key repeated. For example, byte 3 uses
        // key[3 % 3] = 0x5A.
        Assert.Equal(id.Value.Select((b, i) => (byte)(b ^ key[i % key.Length])), id.Crypted);

        // A change must present the current login. A wrong password fails, and after admin/admin
        // becomes ops/secret, admin/admin no longer works. The last call changes the login back
        // through ops/secret.
        await Assert.ThrowsAsync<MsxeException>(() => auth.ChangePasswordAsync("admin", "wrong", "ops", "secret"));
        await auth.ChangePasswordAsync("admin", "admin", "ops", "secret");
        await Assert.ThrowsAsync<MsxeException>(() => auth.ChangePasswordAsync("admin", "admin", "x", "y"));
        await auth.ChangePasswordAsync("ops", "secret", "admin", "admin");
    }

    [Fact]
    public async Task Sync_TimerAndMasterShowInStatus_FilterChannelsChecked()
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var sync = device.Communication.Sync;
        await sync.SetToMasterAsync(1, 0, 0);
        await sync.InitAndStartSynchroTimerAsync(1, 100, 0, 0, 0, 0, 0, 0);
        Assert.Equal(3u, await sync.GetSynchronizationStatusAsync(0, 0));
        await sync.StopAndReleaseSynchroTimerAsync(0);
        Assert.Equal(1u, await sync.GetSynchronizationStatusAsync(0, 0));
        // Stopping a timer that is already stopped must fail, and the test fixes that failure's
        // return value at -4.
        var notRunning = await Assert.ThrowsAsync<MsxeException>(() => sync.StopAndReleaseSynchroTimerAsync(0));
        Assert.Equal(-4, notRunning.ReturnValue);
        await sync.SetFilterChannelsAsync([0, 3]);
        // The filter channel list is read back through option information index 2. Channel 16 is
        // expected to be out of range.
        Assert.Equal("filter channels 0,3", await device.System.Identity.GetOptionInformationAsync(2, 0));
        await Assert.ThrowsAsync<MsxeException>(() => sync.SetFilterChannelsAsync([16]));
    }

    [Fact]
    public async Task HardwareTrigger_FilterTimeKept_GateOnlyOnMultiFunctionModules()
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var trigger = device.Digital.HardwareTrigger;
        await trigger.SetHardwareTriggerFilterTimeAsync(250, 0);
        Assert.Equal(250u, await trigger.GetHardwareTriggerFilterTimeAsync(0));
        // The gate state reads 0 until the gate is enabled.
        Assert.Equal(0u, await trigger.GetHardwareTriggerStateAsync(0));
        await trigger.MFCommonEnableDisableTriggerGateAsync(1);
        Assert.Equal(1u, await trigger.GetHardwareTriggerStateAsync(0));

        using var module3701 = StandIn.Start("MSX-E3701");
        await using var device3701 = await DeviceDiscovery.GetDeviceFromIdAsync(module3701.Endpoint);
        // On an MSX-E3701 the gate call must fail with an error the library classifies as a
        // missing feature, not as a generic failure.
        var ex = await Assert.ThrowsAsync<MsxeException>(() => device3701.Digital.HardwareTrigger.MFCommonEnableDisableTriggerGateAsync(1));
        Assert.False(ex.IsFeatureAvailable);
    }

    [Fact]
    public async Task Strerror_NamesACodeTheModuleAnswered()
    {
        using var module = StandIn.Start("MSX-E3011");
        // This test talks to the common SOAP client directly, without discovery. The return value
        // of the rejected password change is passed to Strerror, which must name it "Access
        // denied".
        await using var common = new MsxeCommonSoapClient(module.Endpoint);
        var ex = await Assert.ThrowsAsync<MsxeException>(() => common.ChangePasswordAsync("admin", "wrong", "a", "b"));
        Assert.Equal("Access denied", await common.StrerrorAsync(ex.ReturnValue));
    }
}
