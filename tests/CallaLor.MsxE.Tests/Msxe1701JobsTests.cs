/*
 * Runs the MSX-E1701 jobs on a module from StandIn.Start: digital I/O, the I/O watchdog, the four
 * incremental counters, PWM, counter streaming and status polling. Each test opens its own module
 * and device and takes a function through init, use and release. It checks that a repeated init
 * fails with Busy and a repeated release with NotRunning, both read through ReturnValueOf. The
 * counter checks rest on the module counting one per millisecond, with timestamps in microseconds,
 * so their bounds come from Stopwatch or Task.Delay time. Calls and sessions the 1701 lacks must
 * fail with IsFeatureAvailable false.
 */
using System.Diagnostics;
using CallaLor.MsxE.Soap;
using MsxeDevice;
using Xunit;

namespace CallaLor.MsxE.Tests;

public class Msxe1701JobsTests
{
    /// <summary>
    /// These are the module return values the tests expect. -5 comes from a second init of a
    /// function already set up, and -4 from a release or use of one that is not set up.
    /// </summary>
    private const int Busy = -5, NotRunning = -4;

    /// <summary>
    /// Awaits the call, expects an MsxeException and returns its ReturnValue. A call that succeeds,
    /// or throws another type, fails the test.
    /// </summary>
    private static async Task<int> ReturnValueOf(Func<Task> call) => (await Assert.ThrowsAsync<MsxeException>(call)).ReturnValue;

    [Fact]
    public async Task DigitalIo_WrittenOutputsReadBack_PortConfigurationAndShortCircuit()
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var io = device.Digital.IO;

        Assert.Equal(16u, await io.DigitalIOGetNumberAsync());
        await io.WriteSingleDigitalOutputAsync(15, true);
        // An output reads back on the input of the same channel.
        Assert.True(await io.ReadSingleDigitalInputAsync(15));
        await io.DigitalIOWriteAllChannelsValueAsync(0b1010);
        await io.WriteAllDigitalOutputAsync(0b0110, true);
        // 0b1010 replaces all 16 outputs, which also clears output 15. Setting bits 1 and 2 on top
        // of it gives 0b1110.
        Assert.Equal(0b1110u, await io.ReadAllDigitalInputAsync());
        await io.WriteAllDigitalOutputAsync(0b0110, false);
        // Clearing bits 1 and 2 leaves 0b1000, and the channel value reads back the outputs.
        Assert.Equal(0b1000u, await io.DigitalIOReadAllChannelsValueAsync());
        Assert.Equal(0u, await io.DigitalIOTestShortCircuitAsync());

        // Port 0 (channels 0-7) as input: the output driven on channel 3 is in short circuit until rearmed.
        await io.DigitalIOInitPortConfigurationAsync(0, PortDirection.Input);
        // Channel 3 is the only output still high on port 0, so the short circuit reads bit 3,
        // 0b1000.
        Assert.Equal(0b1000u, await io.DigitalIOTestShortCircuitAsync());
        await io.DigitalIORearmShortCircuitAsync();
        Assert.Equal(0u, await io.DigitalIOTestShortCircuitAsync());
        // After the rearm, the inputs are expected to read 0.
        Assert.Equal(0u, await io.ReadAllDigitalInputAsync());
        await io.DigitalIOReleasePortConfigurationAsync(0);
        // Releasing a port that is no longer configured fails with NotRunning.
        Assert.Equal(NotRunning, await ReturnValueOf(() => io.DigitalIOReleasePortConfigurationAsync(0)));
    }

    [Fact]
    public async Task DigitalIo_ChannelBeyond15Fails_1516OnlyCallsAreNotAvailable_FilterTimeRangeCheckedFirst()
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var io = device.Digital.IO;

        // Channel 16 reaches the module and fails there with an MsxeException, not with an
        // argument check.
        await Assert.ThrowsAsync<MsxeException>(() => io.ReadSingleDigitalInputAsync(16));
        await Assert.ThrowsAsync<MsxeException>(() => io.WriteSingleDigitalOutputAsync(16, true));
        // 70000 fails with ArgumentOutOfRangeException even though the 1701 lacks the call, so the
        // range check runs before the feature check.
        await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() => io.SetInputFilterTimeAsync(70000));
        // These three calls are refused on the 1701 as unavailable.
        foreach (var call in new Func<Task>[] { () => io.SetInputFilterTimeAsync(100), () => io.GetPortConfigurationAsync(0), () => io.GetAllPortsConfigurationAsync() })
            Assert.False((await Assert.ThrowsAsync<MsxeException>(call)).IsFeatureAvailable);
    }

    [Fact]
    public async Task IoWatchdog_ReportsRunningThenRunDownAfterItsTime_StopReleases()
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var watchdog = device.Digital.IoWatchdog;

        await watchdog.IOWatchdogInitAndStartAsync(TimebaseUnits.Milliseconds, 100);
        var state = await watchdog.IOWatchdogGetStatusAndValueAsync();
        Assert.True(state.IsRunning && !state.HasRunDown);
        // 150 ms leaves 50 ms of slack past the 100 ms time.
        await Task.Delay(150);
        state = await watchdog.IOWatchdogGetStatusAndValueAsync();
        Assert.True(state.HasRunDown && !state.IsRunning);
        await watchdog.IOWatchdogStopAndReleaseAsync();
        Assert.Equal(0u, (await watchdog.IOWatchdogGetStatusAndValueAsync()).Status);
        Assert.Equal(NotRunning, await ReturnValueOf(() => watchdog.IOWatchdogStopAndReleaseAsync()));
    }

    [Fact]
    public async Task IncCounter_WriteReadClearAdvance_SubModuleFunctionality_FifoLevel_Release()
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var counters = device.CounterTimer.IncCounter;

        Assert.Equal(4u, await counters.MFIncCounterGetNumberAsync());
        await counters.MFIncCounterInitAsync(3, default, 0);
        // A second init of counter 3 fails with Busy.
        Assert.Equal(Busy, await ReturnValueOf(() => counters.MFIncCounterInitAsync(3, default, 0)));
        // Sub-module functionality reads 1 for counter 3, which is initialised, and 0 for counter
        // 0, which is not.
        Assert.Equal(1u, await counters.MFCommonGetSubModuleFunctionalityAsync(3));
        Assert.Equal(0u, await counters.MFCommonGetSubModuleFunctionalityAsync(0));

        // The counter counts one per millisecond of the module clock from the value written or cleared.
        var clock = Stopwatch.StartNew();
        await counters.MFIncCounterWrite32BitValueAsync(3, 1_000_000);
        var written = await counters.MFIncCounterRead32BitValueAsync(3);
        // Worked example: if 3 ms elapsed, the read lies in 1 000 000..1 000 004. The extra 1
        // allows for a count edge that falls inside a millisecond.
        Assert.InRange(written.Value, 1_000_000u, 1_000_001u + (uint)clock.ElapsedMilliseconds);
        await Task.Delay(20);
        var later = await counters.MFIncCounterRead32BitValueAsync(3);
        // Timestamps are in microseconds, so the 20 ms delay gives at least 20 000, with 10 s as a
        // loose upper bound.
        Assert.InRange(later.Timestamp - written.Timestamp, 20_000UL, 10_000_000UL);
        // Requiring at least 19 counts in 20 ms leaves one count of slack for where the clock
        // edges fall.
        Assert.True(later.Value >= written.Value + 19);

        clock.Restart();
        await counters.MFIncCounterClearAsync(3);
        // The clear restarts the count at 0, and it then grows by at most one per elapsed
        // millisecond, plus one.
        Assert.InRange((await counters.MFIncCounterRead32BitValueAsync(3)).Value, 0u, 1u + (uint)clock.ElapsedMilliseconds);

        await counters.MFCommonSetFIFO0LevelAsync(3, 4, 1, 10);
        // Counter 4 is past the four counters, 0–3, and fails.
        await Assert.ThrowsAsync<MsxeException>(() => counters.MFCommonSetFIFO0LevelAsync(4, 4, 1, 10));
        await counters.MFIncCounterReleaseAsync(3);
        Assert.Equal(NotRunning, await ReturnValueOf(() => counters.MFIncCounterRead32BitValueAsync(3)));
    }

    [Fact]
    public async Task IncCounter_EachFunctionIsKeptFromInitToRelease()
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var c = device.CounterTimer.IncCounter;
        // The latch and clear functions take a source, here cast from 1.
        var source = (IncCounterLatchSource)1;

        var functions = new (Func<Task> Init, Func<Task> Release)[]
        {
            (() => c.MFIncCounterInitAndEnableCompareLogicAsync(0, 100, 1, 0), () => c.MFIncCounterDisableAndReleaseCompareLogicAsync(0)),
            (() => c.MFIncCounterInitHardwareTriggerAsync(0, 1, 1), () => c.MFIncCounterReleaseHardwareTriggerAsync(0)),
            (() => c.MFIncCounterInitIndexAsync(0, 1), () => c.MFIncCounterReleaseIndexAsync(0)),
            (() => c.MFIncCounterInitAndEnableIndexAsync(0, 1, default, 1), () => c.MFIncCounterDisableAndReleaseIndexAsync(0)),
            (() => c.MFIncCounterInitAndEnableLatchAsync(0, source, 1, 1), () => c.MFIncCounterDisableAndReleaseLatchAsync(0, source)),
            (() => c.MFIncCounterInitAndEnableClearAsync(0, source, 1, 1), () => c.MFIncCounterDisableAndReleaseClearAsync(0, source)),
            (() => c.MFIncCounterInitAndEnableLatchRegisterAsync(0, 2, 1, 1), () => c.MFIncCounterDisableAndReleaseLatchRegisterAsync(0, 2)),
            (() => c.MFIncCounterInitAndEnableFrequencyMeasurementAsync(0, 3), () => c.MFIncCounterDisableAndReleaseFrequencyMeasurementAsync(0)),
        };
        // The pairs run in order on the same counter 0. Each release must therefore free the
        // counter for the next init, and a release that fails to do so shows up as Busy on the
        // next pair.
        foreach (var (init, release) in functions)
        {
            await init();
            Assert.Equal(Busy, await ReturnValueOf(init));
            await release();
            Assert.Equal(NotRunning, await ReturnValueOf(release));
        }
    }

    [Fact]
    public async Task MultiFunctionCommon_InputsFilterReferenceVoltageAndTriggerGate()
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var identity = device.System.Identity;

        await identity.MFCommonSetInputsFilterAsync(1, 10, 20, 30, 40);
        await identity.MFCommonReferenceVoltageActivationAsync(1, 1);
        // Index 1 is accepted and index 4 is refused.
        await Assert.ThrowsAsync<MsxeException>(() => identity.MFCommonReferenceVoltageActivationAsync(4, 1));
        await device.Digital.HardwareTrigger.MFCommonEnableDisableTriggerGateAsync(5);
        // The gate value written, 5, reads back as the hardware trigger state of index 0.
        Assert.Equal(5u, await device.Digital.HardwareTrigger.GetHardwareTriggerStateAsync(0));
    }

    [Fact]
    public async Task Pwm_ConfigurationFollowsInitAndNewTiming_DisableThenRelease()
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var pwm = device.CounterTimer.Pwm;

        Assert.Equal((true, 2), (device.Capabilities.HasPwm, device.Capabilities.PwmCount));
        Assert.Equal(2u, await pwm.MFPWMGetNumberAsync());
        await pwm.MFPWMInitAndEnableAsync(0, 1, 1, 3, 2, 1, 2, 3, 4, 5, 6);
        var set = await pwm.MFPWMGetConfigurationAsync(0, 1);
        // The configuration read back matches the init arguments, with the last two fields 0.
        Assert.Equal(new PwmConfiguration(1, 1, 3, 2, 1, 1, 2, 3, 4, 5, 6, 0, 0), set);
        await pwm.MFPWMSetNewTimingAsync(0, 1, 0, 30, 20);
        // A new timing changes only TimeBase, LowTime and HighTime. The with expression keeps
        // every other field of the first read.
        Assert.Equal(set with { TimeBase = 0, LowTime = 30, HighTime = 20 }, await pwm.MFPWMGetConfigurationAsync(0, 1));
        var state = await pwm.MFPWMGetStateAsync(0, 1);
        Assert.Equal((1u, 1u), (state.Initialised, state.Enabled));

        await pwm.MFPWMDisableAsync(0, 1);
        // Disable stops the PWM but keeps it initialised. Only DisableAndRelease clears
        // Initialised.
        Assert.Equal((1u, 0u), ((await pwm.MFPWMGetConfigurationAsync(0, 1)).Initialised, (await pwm.MFPWMGetStateAsync(0, 1)).Enabled));
        await pwm.MFPWMDisableAndReleaseAsync(0, 1);
        Assert.Equal(0u, (await pwm.MFPWMGetConfigurationAsync(0, 1)).Initialised);
        // With two PWMs reported, a second argument of 2 is refused, while 1 was accepted above.
        await Assert.ThrowsAsync<MsxeException>(() => pwm.MFPWMGetStateAsync(0, 2));
    }

    [Fact]
    public async Task CounterStreaming_YieldsCounterFramesAtTheFifoTimerPace_StopReleases()
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var counters = device.CounterTimer.IncCounter;
        await counters.MFIncCounterInitAsync(2, default, 0);
        var options = new StreamingOptions
        {
            StreamPort = module.DataPort, CounterIndex = 2, CounterStreamMode = CounterStreamMode.LatchRegister,
            TimeOutTimeBase = 1, ReloadValue = 10,
        };

        await using var session = device.CreateCounterStreamingSession(options);
        using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(5));
        await session.StartAsync(cts.Token);
        var frames = new List<CounterValue>();
        await foreach (var frame in session.FramesAsync(cts.Token))
            if (frames.Count < 5) frames.Add(frame); else break;
        // Starting a session that is already running throws InvalidOperationException.
        await Assert.ThrowsAsync<InvalidOperationException>(() => session.StartAsync());
        await session.StopAsync();

        Assert.All(frames, f => Assert.Equal(2, f.Index));
        for (var i = 1; i < frames.Count; i++)
            Assert.True(frames[i].Timestamp > frames[i - 1].Timestamp && frames[i].Value >= frames[i - 1].Value);
        // Five frames span four periods: 4 × 10 ms = 40 000 µs at the least.
        Assert.True(frames[^1].Timestamp - frames[0].Timestamp >= 4 * 10_000, "a 10 ms FIFO timer paces the frames");
        // Stop released the latch register on the stand-in, so it can be armed again.
        await counters.MFIncCounterInitAndEnableLatchRegisterAsync(2, 0, 1, 1);

        // A session stopped before it started still ends its reader.
        var idle = device.CreateCounterStreamingSession(options);
        var reading = idle.FramesAsync().GetAsyncEnumerator().MoveNextAsync().AsTask();
        await idle.StopAsync();
        // The pending MoveNextAsync must end with false within 5 s of the stop, or WaitAsync
        // throws.
        Assert.False(await reading.WaitAsync(TimeSpan.FromSeconds(5)));
    }

    [Theory]
    [InlineData(CounterStreamMode.Latch)]
    [InlineData(CounterStreamMode.Clear)]
    [InlineData(CounterStreamMode.CompareLogic)]
    [InlineData(CounterStreamMode.FrequencyMeasurement)]
    [InlineData(CounterStreamMode.Index)]
    public async Task CounterStreaming_EachModeArmsAtStartAndReleasesAtStop(CounterStreamMode mode)
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        // Counter 1 is never initialised here, so the session's start must set up the chosen mode
        // itself.
        var options = new StreamingOptions { StreamPort = module.DataPort, CounterIndex = 1, CounterStreamMode = mode };

        // A second session arms the same function again: that works only when the first one released it.
        for (var run = 0; run < 2; run++)
        {
            // await using disposes each session at the end of its pass, after the explicit stop.
            await using var session = device.CreateCounterStreamingSession(options);
            using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(5));
            await session.StartAsync(cts.Token);
            await using var frames = session.FramesAsync(cts.Token).GetAsyncEnumerator(cts.Token);
            Assert.True(await frames.MoveNextAsync());
            Assert.Equal(1, frames.Current.Index);
            await session.StopAsync();
        }
    }

    [Fact]
    public async Task StatusPolling_SnapshotHoldsInputsShortCircuitCountersAndWatchdog_SnapshotsEndOnCancel()
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        for (byte i = 0; i < 4; i++)
            await device.CounterTimer.IncCounter.MFIncCounterInitAsync(i, default, 0);
        await device.CounterTimer.IncCounter.MFIncCounterWrite32BitValueAsync(2, 5000);
        // 0x0103 sets outputs 0, 1 and 8.
        await device.Digital.IO.DigitalIOWriteAllChannelsValueAsync(0x0103);
        // Port 0 as input puts its driven outputs 0 and 1 in short circuit, giving 0x03. Output 8
        // on port 1 does not take part.
        await device.Digital.IO.DigitalIOInitPortConfigurationAsync(0, PortDirection.Input);
        await device.Digital.IoWatchdog.IOWatchdogInitAndStartAsync(TimebaseUnits.Seconds, 10);

        var snapshot = await device.ReadStatusAsync();
        Assert.Equal(new DigitalIoSnapshot(0x0103, 16, 0x03), snapshot.DigitalIo);
        Assert.Equal([0, 1, 2, 3], snapshot.Counters!.Counters.Select(c => c.Index));
        // Counter 2 started at 5000 and counts one per ms, so 15 000 allows for up to 10 s.
        Assert.InRange(snapshot.Counters.Counters[2].Value, 5000u, 15_000u);
        Assert.True(snapshot.Watchdog!.IsRunning);
        Assert.True(snapshot.HasErrors); // the short circuit

        await using var polling = device.CreatePollingSession(new PollingOptions { Interval = TimeSpan.FromMilliseconds(20) });
        using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(5));
        var snapshots = new List<MsxeSnapshot>();
        await foreach (var s in polling.SnapshotsAsync(cts.Token))
        {
            snapshots.Add(s);
            // Cancelling after the third snapshot must end the loop without an exception, which
            // leaves exactly three.
            if (snapshots.Count == 3) cts.Cancel();
        }
        Assert.Equal(3, snapshots.Count);
        // Two 20 ms intervals put at least 40 ms between the first and the third snapshot.
        Assert.True(snapshots[2].CapturedAt - snapshots[0].CapturedAt >= TimeSpan.FromMilliseconds(40));
        // Counter 0 keeps counting between polls.
        Assert.True(snapshots[2].Counters!.Counters[0].Value > snapshots[0].Counters!.Counters[0].Value);
    }

    [Fact]
    public async Task TransducerEventAndAnalogStreamingSessions_AreNotAvailable()
    {
        using var module = StandIn.Start("MSX-E1701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);

        foreach (var create in new Func<object>[]
        {
            () => device.CreateStreamingSession(new StreamingOptions()),
            () => device.CreateDigitalEventStreamingSession(new StreamingOptions()),
            () => device.CreateAutoRefreshStreamingSession(new AutoRefreshOptions { Channels = [0] }),
            () => device.CreateSequenceStreamingSession(new SequenceOptions { Channels = [0] }),
        })
            Assert.False(Assert.Throws<MsxeException>(create).IsFeatureAvailable);
    }
}
