/*
 * Exercises an MSX-E3701 device end to end: each test starts a module for that model, resolves a
 * device from its endpoint and drives one area. The areas are auto-refresh and min-max
 * acquisition, compare and connection tests, streaming, the transducer database, calibration,
 * status polling and unavailable session kinds. Most checks arm, read and release, then confirm
 * that a second read or release fails with device code -4, which shows the released state is gone.
 * Index and channel arguments past their range are expected to fail with -1, and raw readings are
 * compared after Counts turns them into signed values.
 */
using CallaLor.MsxE.Soap;
using MsxeDevice;
using Xunit;

namespace CallaLor.MsxE.Tests;

public class Msxe3701JobsTests
{
    /// <summary>
    /// Passes only when the awaited call throws MsxeException whose ReturnValue equals code; a call
    /// that completes, or that throws any other exception type, fails the assertion.
    /// </summary>
    private static async Task AssertCode(int code, Func<Task> call)
        => Assert.Equal(code, (await Assert.ThrowsAsync<MsxeException>(call)).ReturnValue);

    /// <summary>
    /// Keeps the low 32 bits of a raw reading and reads them as signed, so 0xFFFFFFFF becomes -1
    /// and the range checks below hold for negative readings; bits above 32 are dropped.
    /// </summary>
    private static int Counts(ulong raw) => (int)(uint)raw;

    [Fact]
    public async Task TransducerTypes_AndAutoRefresh_ReadTheArmedChannels()
    {
        // Each test starts its own module, and both it and the device are disposed when the test
        // ends.
        using var module = StandIn.Start("MSX-E3701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var transducer = device.Analog.Transducer;

        var types = await transducer.TransducerGetNbrOfTypeAsync();
        Assert.True(types > 0);
        var info = await transducer.TransducerGetTypeInformationAsync(0);
        Assert.False(string.IsNullOrEmpty(info.Name));
        Assert.True(info.Range > 0 && info.Sensibility > 0);
        // The type count is also the first invalid index, one past the last valid type, so asking
        // for it must fail with -1.
        await AssertCode(-1, () => transducer.TransducerGetTypeInformationAsync(types));

        // Mask 0b101 arms channels 0 and 2; the selection index comes from the type information
        // read above rather than from a fixed number.
        await transducer.TransducerInitAndStartAutoRefreshAsync(info.SelectionIndex, 0b101, 0, 0, 10, 0, 0, 0, 0, 0, 0, 0, 0);
        var values = await transducer.TransducerGetAutoRefreshValuesAsync();
        Assert.Equal(8, values.Length); // one per channel; only 0 and 2 are armed
        Assert.InRange(Counts(values[0]), -4000, 4000);
        Assert.InRange(Counts(values[2]), -12000, 12000);
        // A channel left out of the mask reads exactly zero.
        Assert.Equal(0UL, values[1]);
        await transducer.TransducerStopAndReleaseAutoRefreshAsync();

        // Release is not idempotent: once auto-refresh is stopped, both reading and releasing
        // again are refused with -4.
        await AssertCode(-4, () => transducer.TransducerGetAutoRefreshValuesAsync());
        await AssertCode(-4, () => transducer.TransducerStopAndReleaseAutoRefreshAsync());
    }

    [Fact]
    public async Task MinMax_Compare_AndConnectionTests_AnswerFromTheirState()
    {
        using var module = StandIn.Start("MSX-E3701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var transducer = device.Analog.Transducer;
        var selection = (await transducer.TransducerGetTypeInformationAsync(0)).SelectionIndex;

        // Mask 0xFF arms all eight channels.
        await transducer.TransducerInitAndStartMinMaxAcquisitionAsync(selection, 0xFF, 10, 0, 0, 0, 0, 0, 0, 0);
        // The first status read is discarded; only the read after the 50 ms wait is checked, which
        // gives the acquisition time to record a spread.
        await transducer.TransducerGetMinMaxStatusAsync();
        await Task.Delay(50);
        var status = await transducer.TransducerGetMinMaxStatusAsync();
        Assert.Equal((8, 8), (status.MinValues.Length, status.MaxValues.Length));
        for (var c = 0; c < 8; c++)
            Assert.True(Counts(status.MinValues[c]) <= Counts(status.MaxValues[c]), $"channel {c}");
        // At least one channel must show min strictly below max, so a status where every min
        // equals its max fails.
        Assert.Contains(Enumerable.Range(0, 8), c => Counts(status.MinValues[c]) < Counts(status.MaxValues[c]));
        await transducer.TransducerStopAndReleaseMinMaxAcquisitionAsync();
        // Stopping clears the min-max state, so both a status read and a second stop give -4.
        await AssertCode(-4, () => transducer.TransducerGetMinMaxStatusAsync());
        await AssertCode(-4, () => transducer.TransducerStopAndReleaseMinMaxAcquisitionAsync());

        await transducer.TransducerInitEnableCompareAsync(1, 1000, 10, 0);
        await transducer.TransducerSetResetCompareOutAsync(1, 0);
        await transducer.TransducerSetResetCompareOutAsync(0, 0);
        // A single DisableCompare(0) ends compare altogether: afterwards SetResetCompareOut(1, 0)
        // and a second disable both fail with -4.
        await transducer.TransducerDisableCompareAsync(0);
        await AssertCode(-4, () => transducer.TransducerSetResetCompareOutAsync(1, 0));
        await AssertCode(-4, () => transducer.TransducerDisableCompareAsync(0));

        // After the init, every connection and short-circuit check is expected to return 0.
        await transducer.TransducerInitPrimaryConnectionTestAsync();
        Assert.Equal(0u, await transducer.TransducerTestPrimaryConnectionAsync());
        Assert.Equal(0u, await transducer.TransducerTestPrimaryShortCircuitAsync());
        Assert.Equal(0u, await transducer.TransducerRearmPrimaryAsync());
        Assert.Equal(0u, await transducer.TransducerTestSecondaryConnectionAsync(7));
        Assert.Equal(0u, await transducer.TransducerTestSecondaryShortCircuitAsync(7));
        // Argument 7 is accepted and 8 is refused with -1, so the upper bound lies between them.
        await AssertCode(-1, () => transducer.TransducerTestSecondaryConnectionAsync(8));
        await AssertCode(-1, () => transducer.TransducerTestSecondaryShortCircuitAsync(8));
    }

    [Fact]
    public async Task Streaming_PartialMask_CarriesOnlyThoseChannels_CounterRises_StopReleases()
    {
        using var module = StandIn.Start("MSX-E3701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var options = new StreamingOptions
        {
            ChannelMask = 0b1010, // channels 1 and 3
            DataFormat = TransducerDataFormat.Timestamp | TransducerDataFormat.SequenceCounter,
            StreamPort = module.DataPort,
        };
        // A session may be started once; a second StartAsync while it runs throws
        // InvalidOperationException.
        var session = device.CreateStreamingSession(options);
        await session.StartAsync();
        await Assert.ThrowsAsync<InvalidOperationException>(() => session.StartAsync());

        // The five-second token bounds the wait, so the test fails instead of hanging if frames
        // stop arriving.
        using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(5));
        var frames = new List<TransducerFrame>();
        await foreach (var frame in session.FramesAsync(cts.Token))
        {
            frames.Add(frame);
            // Breaking out of await foreach disposes the frame enumerator; StopAsync then ends the
            // session.
            if (frames.Count == 5) break;
        }
        await session.StopAsync();

        Assert.Equal(5, frames.Count);
        // Each frame holds one value per set mask bit, so two here rather than eight.
        Assert.All(frames, f => Assert.Equal(2, f.Values.Length));
        Assert.All(frames, f => Assert.InRange(Counts(f.Values[0]), -8000, 8000));
        Assert.All(frames, f => Assert.InRange(Counts(f.Values[1]), -16000, 16000));
        // Counters of consecutive frames must differ by exactly 1, so a dropped or repeated frame
        // fails, and timestamps must strictly increase.
        for (var i = 1; i < frames.Count; i++)
        {
            Assert.Equal(frames[i - 1].SequenceCounter + 1, frames[i].SequenceCounter);
            Assert.True(frames[i].Timestamp > frames[i - 1].Timestamp);
        }
        // After StopAsync the device has no sequence left to release, so the direct release call
        // fails with -4.
        await AssertCode(-4, () => device.Analog.Transducer.TransducerStopAndReleaseSequenceAsync());
    }

    [Fact]
    public async Task TransducerDatabase_KeepsAddedEntries_UnknownIndexIsRefused()
    {
        using var module = StandIn.Start("MSX-E3701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var db = device.Analog.TransducerDatabase;

        // Entries are stored under chosen indexes, here 3 and 5, which leaves 4 empty; the count
        // reports the stored entries, not the highest index.
        await db.DataBaseAddTransducerAsync(3, "Probe A", 1, 5000, 1000, 1.0, 73.5, 2.0);
        await db.DataBaseAddTransducerAsync(5, "Probe B", 2, 10000, 2000, 3.0, 105.0, 5.0);
        Assert.Equal(2u, await db.DataBaseGetNumberOfTransducersAsync());
        // The entry read back has a 0 after the name that Add does not take; every other field
        // echoes Add's arguments after the index.
        Assert.Equal(new TransducerDbEntry("Probe A", 0, 1, 5000, 1000, 1.0, 73.5, 2.0), await db.DataBaseGetTransducerInformationAsync(3));
        // The type read back is the third Add argument, 2 for index 5.
        Assert.Equal(2u, await db.DataBaseGetTransducerTypeAsync(5));
        // Saving is only required not to throw.
        await db.DataBaseSaveTransducersAsync();

        await db.DataBaseDelTransducerAsync(3);
        Assert.Equal(1u, await db.DataBaseGetNumberOfTransducersAsync());
        // A deleted index, a never-used index and a second delete all fail with -1.
        await AssertCode(-1, () => db.DataBaseGetTransducerInformationAsync(3));
        await AssertCode(-1, () => db.DataBaseGetTransducerTypeAsync(4));
        await AssertCode(-1, () => db.DataBaseDelTransducerAsync(3));
    }

    [Fact]
    public async Task Calibration_StepsThroughItsStates_AndGetStateDecodesEach()
    {
        using var module = StandIn.Start("MSX-E3701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var calibration = device.Analog.Calibration;
        // An entry is placed at index 0, the index later passed to the calibration start calls and
        // whose Calibrate field is checked after calibration.
        await device.Analog.TransducerDatabase.DataBaseAddTransducerAsync(0, "Probe A", 1, 5000, 1000, 1.0, 73.5, 2.0);

        // Before any start, stepping and breaking are both refused with -4.
        await AssertCode(-4, () => calibration.CalibrationNextStepAsync());
        await AssertCode(-4, () => calibration.CalibrationBreakAsync());

        await calibration.CalibrationStartAsync(0, 2, 1.5);
        var state = await calibration.GetStateAsync();
        // Status 5 decodes to UserPositionInProgress with no result yet.
        Assert.Equal((5u, CalibrationPhase.UserPositionInProgress, (CalibrationResult?)null), (state.Status, state.Phase, state.Result));
        await calibration.CalibrationNextStepAsync();
        state = await calibration.GetStateAsync();
        // One NextStep moves status 5 to 6, which is Finished with result Concluded, and sets the
        // database entry's Calibrate field to 1.
        Assert.Equal((6u, CalibrationPhase.Finished, (CalibrationResult?)CalibrationResult.Concluded), (state.Status, state.Phase, state.Result));
        Assert.Equal(1u, (await device.Analog.TransducerDatabase.DataBaseGetTransducerInformationAsync(0)).Calibrate);
        // A finished calibration accepts no further step.
        await AssertCode(-4, () => calibration.CalibrationNextStepAsync());

        // A new start is accepted after the previous run finished; breaking that run ends in
        // Finished with AbortedByUser.
        await calibration.CalibrationStartAsync(0, 2, 1.5);
        await calibration.CalibrationBreakAsync();
        state = await calibration.GetStateAsync();
        Assert.Equal((CalibrationPhase.Finished, (CalibrationResult?)CalibrationResult.AbortedByUser), (state.Phase, state.Result));

        await calibration.CalibrationStartWithPrimaryConnectionAsync(0, 2, 1.5, 0);
        state = await calibration.GetStateAsync();
        // Starting with the primary connection reports status 8, the open-line diagnostic phase,
        // with no result.
        Assert.Equal((8u, CalibrationPhase.PrimaryOpenLineDiagnostic, (CalibrationResult?)null), (state.Status, state.Phase, state.Result));
        Assert.NotEqual(0u, state.RawDigitalValue);
        // The raw value must be non-zero, and the derived voltage stays within ±2.8 V; in the
        // decoder test, raw 0 maps to -2.8.
        Assert.InRange(state.PrimaryOpenLineVolts, -2.8, 2.8);
    }

    [Fact]
    public async Task StatusPolling_ReadsAutoRefreshValues_ConvertsWhenAsked_DisposeStopsAutoRefresh()
    {
        using var module = StandIn.Start("MSX-E3701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var transducer = device.Analog.Transducer;

        // Without a session, ReadStatusAsync reads all channels, and with no conversion configured
        // it leaves EngineeringValues null.
        var status = await device.ReadStatusAsync();
        Assert.Equal(8, status.Transducer!.Values.Length); // mask 0xFFFF: the module's 8 channels
        Assert.Null(status.Transducer.EngineeringValues);
        // No auto-refresh is left running after ReadStatusAsync, so releasing gives -4.
        await AssertCode(-4, () => transducer.TransducerStopAndReleaseAutoRefreshAsync());

        // Calibrations exist only for channels 1 and 3, the same channels the polling mask 0b1010
        // arms.
        var conversion = new EngineeringConversion([new(1, 2.0, 10.0), new(3, 4.0, 20.0)]);
        var interval = TimeSpan.FromMilliseconds(30);
        var session = device.CreatePollingSession(new PollingOptions
        {
            AutoRefresh = new AutoRefreshConfig { ChannelMask = 0b1010 }, Conversion = conversion, Interval = interval,
        });
        using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(5));
        var snapshots = new List<MsxeSnapshot>();
        await foreach (var snapshot in session.SnapshotsAsync(cts.Token))
        {
            snapshots.Add(snapshot);
            if (snapshots.Count == 3) break;
        }
        // While the session is alive its auto-refresh stays armed, so this read succeeds; after
        // DisposeAsync the final release gives -4, which shows that disposal stopped it.
        await transducer.TransducerGetAutoRefreshValuesAsync(); // still armed while the session lives
        await session.DisposeAsync();

        Assert.Equal(3, snapshots.Count);
        foreach (var s in snapshots)
        {
            var (values, engineering) = (s.Transducer!.Values, s.Transducer.EngineeringValues!);
            // Engineering values are sized to all eight channels, even though only two are armed.
            Assert.Equal(8, engineering.Length);
            // Worked example: with (1, 2.0, 10.0), a count of 16384 gives 16384 / 32768 × 10 =
            // 5.0; channel 3's entry (3, 4.0, 20.0) is expected to add a factor of 2.
            Assert.Equal(Counts(values[1]) / 32768.0 * 10.0, engineering[1]);
            Assert.Equal(Counts(values[3]) / 32768.0 * 20.0 * 2.0, engineering[3]);
            Assert.NotEqual(0UL, values[3]);
            // Channels outside the mask read 0 and, having no calibration, convert to NaN.
            Assert.All(new[] { 0, 2, 4, 5, 6, 7 }, c => Assert.True(values[c] == 0 && double.IsNaN(engineering[c])));
        }
        for (var i = 1; i < snapshots.Count; i++)
            Assert.True(snapshots[i].CapturedAt - snapshots[i - 1].CapturedAt >= interval - TimeSpan.FromMilliseconds(5));
        await AssertCode(-4, () => transducer.TransducerStopAndReleaseAutoRefreshAsync());
    }

    [Fact]
    public async Task OtherStreamingSessions_AreNotAvailable()
    {
        using var module = StandIn.Start("MSX-E3701");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        // On this model, every other session kind is refused when it is created, before any start,
        // and the thrown MsxeException reports IsFeatureAvailable as false.
        var streaming = new StreamingOptions { StreamPort = module.DataPort };

        Assert.All(new Action[]
        {
            () => device.CreateDigitalEventStreamingSession(streaming),
            () => device.CreateCounterStreamingSession(streaming),
            () => device.CreateAutoRefreshStreamingSession(new AutoRefreshOptions { Channels = [0] }, streaming),
            () => device.CreateSequenceStreamingSession(new SequenceOptions { Channels = [0] }, streaming),
        }, create => Assert.False(Assert.Throws<MsxeException>(create).IsFeatureAvailable));
    }
}
