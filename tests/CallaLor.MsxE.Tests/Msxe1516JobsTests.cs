/*
 * Runs the MSX-E1516 digital jobs against a module from StandIn.Start, with a new module and
 * device in each test so that no state carries over. Each test sets up or enables a function,
 * checks that the status calls show it, then releases it. It then checks that a second release, or
 * a use after release, fails with an MsxeException return value. Expected input and event bits are
 * worked out from the module's counting inputs. Sessions the 1516 lacks must fail at creation with
 * IsFeatureAvailable false.
 */
using CallaLor.MsxE.Soap;
using MsxeDevice;
using Xunit;

namespace CallaLor.MsxE.Tests;

/// <summary>
/// The MSX-E1516 jobs against the stand-in. Its inputs are a binary count of the module clock in
/// 10 ms steps, so input 15 stays low for minutes and input 1 rises every 40 ms.
/// </summary>
public class Msxe1516JobsTests
{
    [Fact]
    public async Task DigitalIo_PortsReadBackOutputsAndReflectInitAndRelease()
    {
        using var module = StandIn.Start("MSX-E1516");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var io = device.Digital.IO;
        Assert.Equal(16u, await io.DigitalIOGetNumberAsync());

        // Short circuit: output 15 driven high against its low input line, then low and rearmed.
        await io.DigitalIOInitPortConfigurationAsync(1, PortDirection.Output);
        await io.WriteSingleDigitalOutputAsync(15, true);
        // Output 15 is bit 15, so a short circuit on it alone reads 1 << 15 = 0x8000. Input 15
        // stays low, and driving the output high against it is what trips the short circuit.
        Assert.Equal(0x8000u, await io.DigitalIOTestShortCircuitAsync());
        await io.WriteSingleDigitalOutputAsync(15, false);
        await io.DigitalIORearmShortCircuitAsync();
        // The low write and the rearm together bring the status back to 0, and only after that is
        // port 1 released.
        Assert.Equal(0u, await io.DigitalIOTestShortCircuitAsync());
        await io.DigitalIOReleasePortConfigurationAsync(1);

        await io.DigitalIOInitPortConfigurationAsync(0, PortDirection.Output);
        // Port 1 was released above and reads back as Input, while port 0 reads Output.
        Assert.Equal((PortDirection.Output, PortDirection.Input), (await io.GetPortConfigurationAsync(0), await io.GetPortConfigurationAsync(1)));
        // The all-ports value is expected to be 1 with only port 0 as output, and 0 after the
        // release below.
        Assert.Equal(1u, await io.GetAllPortsConfigurationAsync());
        await io.WriteSingleDigitalOutputAsync(3, true);
        await io.WriteAllDigitalOutputAsync(0b0110_0000, true); // read-modify-write keeps output 3
        await io.WriteAllDigitalOutputAsync(0b0100_0000, false);
        // Trace: output 3 gives 0b0000_1000, setting 5 and 6 gives 0b0110_1000, and clearing 6
        // leaves 0b0010_1000. The & 0xFF keeps port 0, whose outputs read back, and drops port 1,
        // whose inputs follow the clock count.
        Assert.Equal(0b0010_1000u, await io.ReadAllDigitalInputAsync() & 0xFF);
        Assert.True(await io.ReadSingleDigitalInputAsync(5));

        await io.DigitalIOReleasePortConfigurationAsync(0);
        Assert.Equal(0u, await io.GetAllPortsConfigurationAsync());
        // Once port 0 is released, writing to output 3 fails on the module with return value -3
        // rather than being ignored.
        var error = await Assert.ThrowsAsync<MsxeException>(() => io.WriteSingleDigitalOutputAsync(3, true));
        Assert.Equal(-3, error.ReturnValue);

        await io.SetInputFilterTimeAsync(65535);
        // 65535 is the largest filter time accepted. 65536 fails with ArgumentOutOfRangeException
        // rather than with an MsxeException.
        await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() => io.SetInputFilterTimeAsync(65536));
    }

    [Fact]
    public async Task IoWatchdog_RunsThenRunsDownAndReleases()
    {
        using var module = StandIn.Start("MSX-E1516");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var watchdog = device.Digital.IoWatchdog;

        await watchdog.IOWatchdogInitAndStartAsync(TimebaseUnits.Milliseconds, 300);
        var running = await watchdog.IOWatchdogGetStatusAndValueAsync();
        Assert.Equal(1u, running.Status);
        // While running, the status is 1 and the value lies between 1 and the 300 ms that was set.
        Assert.InRange(running.Value, 1u, 300u);
        // 350 ms leaves 50 ms of slack past the 300 ms time, after which status 2 is expected.
        await Task.Delay(350);
        Assert.Equal(2u, (await watchdog.IOWatchdogGetStatusAndValueAsync()).Status);

        await watchdog.IOWatchdogStopAndReleaseAsync();
        Assert.Equal(0u, (await watchdog.IOWatchdogGetStatusAndValueAsync()).Status);
        // With the watchdog released, a second stop fails with -4, the value the 1701 tests name
        // NotRunning.
        Assert.Equal(-4, (await Assert.ThrowsAsync<MsxeException>(() => watchdog.IOWatchdogStopAndReleaseAsync())).ReturnValue);
    }

    [Fact]
    public async Task DigitalEvents_EnableWithAndWithoutTimestampsAndDisable()
    {
        using var module = StandIn.Start("MSX-E1516");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var events = device.Digital.Events;

        // An all-zero mask is refused before any call: nothing is enabled on the module.
        await Assert.ThrowsAsync<InvalidOperationException>(() => events.EnableDigitalInterruptAsync());
        // Disabling before any enable fails on the module with -4.
        Assert.Equal(-4, (await Assert.ThrowsAsync<MsxeException>(() => events.DisableDigitalInterruptAsync())).ReturnValue);
        await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() => events.SetInterruptEventForOneInputAsync(16, DigitalEventType.RisingEdge));

        await events.SetInterruptLogicForPortAsync(DigitalEventLogic.Inverted);
        await events.SetInterruptEventForInputsAsync(0b11, DigitalEventType.AnyEdge);
        await events.SetEventConditionForOneInputAsync(1, DigitalEventCondition.None);
        await events.EnableDigitalInterruptAsync(withTimestamp: false);
        // A second enable while already enabled fails with -5. After a disable, enabling works
        // again, this time with timestamps.
        Assert.Equal(-5, (await Assert.ThrowsAsync<MsxeException>(() => events.EnableDigitalInterruptAsync())).ReturnValue);
        await events.DisableDigitalInterruptAsync();
        await events.EnableDigitalInterruptAsync(withTimestamp: true);
        await events.DisableDigitalInterruptAsync();
    }

    [Theory]
    [InlineData(true, DigitalEventLogic.Normal, 0b10u)]
    [InlineData(false, DigitalEventLogic.Inverted, 0b11u)] // inverted: input 1 falls, with input 0
    public async Task EventStream_YieldsTheSelectedEdgesAndStopDisablesTheInterrupt(bool timestamps, DigitalEventLogic logic, uint lowStatus)
    {
        using var module = StandIn.Start("MSX-E1516");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        await device.Digital.Events.SetInterruptLogicForPortAsync(logic);
        await device.Digital.Events.SetEventConditionForOneInputAsync(1, DigitalEventCondition.RisingEdge);
        var session = device.CreateDigitalEventStreamingSession(
            new StreamingOptions { StreamPort = module.DataPort, EventFramesCarryTimestamp = timestamps });

        await session.StartAsync();
        await Assert.ThrowsAsync<InvalidOperationException>(() => session.StartAsync());
        using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(5));
        var frames = new List<DigitalEventFrame>();
        await foreach (var frame in session.FramesAsync(cts.Token))
        {
            frames.Add(frame);
            if (frames.Count == 3) break;
        }
        await session.StopAsync();

        // EventMask 2 is input 1. Normal logic: input 1 rises as the count goes ..01 to ..10, so
        // inputs 1,0 read 0b10. Inverted: input 1 falls as ..11 goes to ..00, and inverting 00
        // gives 0b11.
        Assert.All(frames, f => Assert.Equal((2u, lowStatus), (f.EventMask, f.IoStatus & 3)));
        // Input 1 rises every 40 ms of the module clock.
        Assert.Equal(timestamps ? 40_000UL : 0, frames[2].Timestamp - frames[1].Timestamp);
        // Stopping the session disabled the interrupt, so a further disable fails with -4.
        Assert.Equal(-4, (await Assert.ThrowsAsync<MsxeException>(() => device.Digital.Events.DisableDigitalInterruptAsync())).ReturnValue);

        // A session stopped before it started still ends its reader.
        var idle = device.CreateDigitalEventStreamingSession(new StreamingOptions { StreamPort = module.DataPort });
        var reading = idle.FramesAsync().GetAsyncEnumerator().MoveNextAsync().AsTask();
        await idle.StopAsync();
        // The pending MoveNextAsync must end with false within 5 s. If the reader is still
        // waiting, WaitAsync throws TimeoutException and fails the test.
        Assert.False(await reading.WaitAsync(TimeSpan.FromSeconds(5)));
    }

    [Fact]
    public async Task SynchroLatch_InitAndEnableIsReflectedAndBothReleasesRelease()
    {
        using var module = StandIn.Start("MSX-E1516");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var latch = device.Digital.SynchroLatch;

        await latch.InitAndEnableAsync(withTimestamp: true);
        // GetInitAsync is called twice, once for each field of the tuple.
        Assert.Equal((true, true), ((await latch.GetInitAsync()).CarriesTimestamp, (await latch.GetInitAsync()).IsEnabled));
        await latch.DisableAndReleaseAsync();
        Assert.False((await latch.GetInitAsync()).IsEnabled);

        await latch.InitAndEnableAsync(withTimestamp: false);
        Assert.Equal((false, true), ((await latch.GetInitAsync()).CarriesTimestamp, (await latch.GetInitAsync()).IsEnabled));
        // The end-packet variant releases just as the plain one does. IsEnabled reads false
        // afterwards, and a further release fails with -4.
        await latch.DisableAndReleaseWithEndPacketAsync();
        Assert.False((await latch.GetInitAsync()).IsEnabled);
        Assert.Equal(-4, (await Assert.ThrowsAsync<MsxeException>(() => latch.DisableAndReleaseAsync())).ReturnValue);
    }

    [Fact]
    public async Task ReadStatus_ReportsInputsShortCircuitAndWatchdogWithoutCounters()
    {
        using var module = StandIn.Start("MSX-E1516");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        await device.Digital.IO.DigitalIOInitPortConfigurationAsync(1, PortDirection.Output);
        await device.Digital.IO.WriteSingleDigitalOutputAsync(15, true); // overload: input 15 is low
        await device.Digital.IoWatchdog.IOWatchdogInitAndStartAsync(TimebaseUnits.Seconds, 10);

        var status = await device.ReadStatusAsync();

        // With port 1 as output, bits 8–15 of AllChannels are expected to show only output 15
        // (0x8000), and the short circuit reads bit 15 as in the first test.
        Assert.Equal((16, 0x8000u, 0x8000u), (status.DigitalIo!.ChannelCount, status.DigitalIo.AllChannels & 0xFF00, status.DigitalIo.ShortCircuitStatus));
        Assert.True(status.HasErrors);
        Assert.Equal((true, false), (status.Watchdog!.IsRunning, status.Watchdog.HasRunDown));
        // The 1516 gives no counter snapshot, so Counters is null, while the watchdog keeps
        // running through its 10 s.
        Assert.Null(status.Counters);
    }

    [Fact]
    public async Task OtherStreamingSessions_AreNotAvailable()
    {
        using var module = StandIn.Start("MSX-E1516");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var options = new StreamingOptions { StreamPort = module.DataPort };
        Action[] creates =
        [
            () => device.CreateCounterStreamingSession(options),
            () => device.CreateStreamingSession(options),
            () => device.CreateAutoRefreshStreamingSession(new AutoRefreshOptions { Channels = [0] }, options),
            () => device.CreateSequenceStreamingSession(new SequenceOptions { Channels = [0] }, options),
        ];
        // Assert.Throws is synchronous, so each Create call must throw at once, before any session
        // exists, with IsFeatureAvailable false.
        Assert.All(creates, create => Assert.False(Assert.Throws<MsxeException>(create).IsFeatureAvailable));
    }
}
