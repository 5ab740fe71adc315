/*
 * Runs the MSX-E3011 analog jobs on a module from StandIn.Start: channel configuration, auto
 * refresh, auto refresh and sequence streaming, input calibration and status polling. Expected
 * models each input as a sine of module time, so each read value is compared with the sine at its
 * own timestamp, within a tolerance set by the resolution. RunningModeAsync reads the module's
 * running mode. The tests expect 0 when idle, 1 during auto refresh and 2 during a sequence. This
 * shows that a start reached the module, and that a stop, a dispose or a refused option left it
 * idle.
 */
using CallaLor.MsxE.Soap;
using MsxeDevice;
using Xunit;

namespace CallaLor.MsxE.Tests;

/// <summary>The MSX-E3011 jobs against the stand-in (channels 0–11 voltage inputs, 12–15 current inputs).</summary>
public class Msxe3011JobsTests
{
    /// <summary>The stand-in's inputs carry half the full scale times sin(t + channel), t the module time in seconds.</summary>
    private static double Expected(int channel, double fullScale, ulong seconds, uint microseconds)
        => fullScale * 0.5 * Math.Sin(seconds + microseconds / 1e6 + channel);

    /// <summary>
    /// Stops reading once count frames are in. The 5 s token bounds the wait, and callers then
    /// check the count.
    /// </summary>
    private static async Task<List<AnalogFrame>> TakeAsync(AnalogStreamingSession session, int count)
    {
        using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(5));
        var frames = new List<AnalogFrame>();
        await foreach (var frame in session.FramesAsync(cts.Token))
        {
            frames.Add(frame);
            if (frames.Count == count) break;
        }
        return frames;
    }

    private static async Task<uint> RunningModeAsync(Device device)
        => (await device.Analog.Configuration.GetConfigurationAsync()).RunningMode;

    [Fact]
    public async Task Configuration_ChannelTypes_AndMeasureConfigurationOfLastAcquisition()
    {
        using var module = StandIn.Start("MSX-E3011");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var configuration = device.Analog.Configuration;

        var types = await configuration.GetChannelTypesAsync();
        // Types come in channel order: Voltage for 0–11 and Current for 12–15.
        Assert.Equal(Enumerable.Repeat(AnalogChannelType.Voltage, 12).Concat(Enumerable.Repeat(AnalogChannelType.Current, 4)), types);
        Assert.Equal(AnalogChannelType.Current, await configuration.GetChannelTypeAsync(13));
        Assert.Equal(AnalogChannelType.Voltage, await configuration.GetChannelTypeAsync(0));
        // 16 is past the last channel and is refused with ArgumentOutOfRangeException.
        await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() => configuration.GetChannelTypeAsync(16));

        await device.Analog.AutoRefresh.StartAsync(new AutoRefreshOptions
        {
            Channels = [5, 0], ConversionTime = 2, ConversionTimeUnit = ConversionTimeUnit.Milliseconds,
            AverageValue = 7, IncludeTimestamp = true, TriggerSource = TriggerSource.Software,
        });
        var measure = await configuration.GetConfigurationAsync();
        Assert.Equal(1u, measure.RunningMode);
        // The millisecond unit reads back as 1, with a time of 2.
        Assert.Equal((1u, 2u), (measure.Acquisition.ConvertTimeUnit, measure.Acquisition.ConvertTime));
        Assert.Equal(new AnalogAutoRefreshConfiguration(0x21, 0, 7, 1), measure.AutoRefresh);
        // With the software trigger chosen, the software flag reads 1 and the hardware flag 0.
        Assert.Equal((0u, 1u), (measure.Trigger.Hardware.Flag, measure.Trigger.Software.Flag));

        await device.Analog.AutoRefresh.StopAsync();
        measure = await configuration.GetConfigurationAsync();
        // After the stop the mode is 0, but the mask of the last acquisition stays 0x21.
        Assert.Equal((0u, 0x21u), (measure.RunningMode, measure.AutoRefresh.ChannelMask));
    }

    [Fact]
    public async Task AutoRefresh_ReadsArmedChannelsScaledByGainAndWiring_TimestampAndCounterRise()
    {
        using var module = StandIn.Start("MSX-E3011");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var autoRefresh = device.Analog.AutoRefresh;

        await autoRefresh.StartAsync(new AutoRefreshOptions
        {
            Channels = [13, 2, 7], GainOverrides = new Dictionary<int, AnalogGain> { [7] = AnalogGain.PlusMinus5V, [13] = AnalogGain.PlusMinus5V },
        });
        var first = await autoRefresh.ReadAsync();
        var second = await autoRefresh.ReadAsync();

        // Channels come back in ascending order, whatever order they were given in.
        Assert.Equal([2, 7, 13], first.Channels);
        Assert.Equal([AnalogUnit.Volts, AnalogUnit.Volts, AnalogUnit.Amps], first.Values.Select(v => v.Unit));
        // Full scales follow channel order: 10 V by default for channel 2, 5 V for overridden
        // channel 7, and 0.020 A for current channel 13.
        double[] fullScale = [10.0, 5.0, 0.020];
        for (var i = 0; i < 3; i++)
            Assert.InRange(first.Values[i].Value - Expected(first.Channels[i], fullScale[i], first.TimestampSeconds, first.TimestampMicroseconds),
                -fullScale[i] / 32768, fullScale[i] / 32768);
        Assert.True(second.Timestamp > first.Timestamp);
        Assert.True(second.Counter > first.Counter);

        await autoRefresh.StopAsync();
        await autoRefresh.StopAsync(); // the stand-in answers -4; a second stop still succeeds
        // After the stop, ReadAsync throws InvalidOperationException.
        await Assert.ThrowsAsync<InvalidOperationException>(() => autoRefresh.ReadAsync());
    }

    [Fact]
    public async Task AutoRefresh_RefusesBadOptionsBeforeAnyCall_AndReadBeforeStart()
    {
        using var module = StandIn.Start("MSX-E3011");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var autoRefresh = device.Analog.AutoRefresh;

        AutoRefreshOptions[] refused =
        [
            new() { Channels = [] }, new() { Channels = [16] },
            new() { Channels = [0], ConversionTime = 9 }, new() { Channels = [0], AverageValue = 256 },
        ];
        foreach (var options in refused)
            await Assert.ThrowsAnyAsync<ArgumentException>(() => autoRefresh.StartAsync(options));
        await Assert.ThrowsAsync<InvalidOperationException>(() => autoRefresh.ReadAsync());
        // Running mode 0 shows that none of the refused starts reached the module.
        Assert.Equal(0u, await RunningModeAsync(device));
    }

    [Fact]
    public async Task AutoRefreshStreaming_SendsFloatsOfArmedChannelsWithTimestamps_StopStopsTheAcquisition()
    {
        using var module = StandIn.Start("MSX-E3011");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);

        var session = device.CreateAutoRefreshStreamingSession(
            new AutoRefreshOptions { Channels = [1, 14], IncludeTimestamp = true, UseDeviceFloat = true },
            new StreamingOptions { StreamPort = module.DataPort });
        await session.StartAsync();
        // Starting the session starts auto refresh on the module, so the running mode is 1.
        Assert.Equal(1u, await RunningModeAsync(device));
        var frames = await TakeAsync(session, 3);
        await session.StopAsync();

        Assert.Equal(3, frames.Count);
        Assert.All(frames, f => Assert.Equal(2, f.Values!.Length));
        // For channel 1 at 10 V, 1e-5 V allows for float precision. Seconds and Fraction are
        // passed to Expected as seconds and microseconds.
        Assert.All(frames, f => Assert.InRange(f.Values![0] - Expected(1, 10.0, f.Seconds, f.Fraction), -1e-5, 1e-5));
        Assert.All(frames, f => Assert.InRange(f.Values![1] - Expected(14, 0.020, f.Seconds, f.Fraction), -1e-8, 1e-8));
        // Seconds × 1 000 000 + Fraction orders the frames in time.
        Assert.True(frames[2].Seconds * 1_000_000 + frames[2].Fraction > frames[0].Seconds * 1_000_000 + frames[0].Fraction);
        // Stopping the session also stopped the acquisition.
        Assert.Equal(0u, await RunningModeAsync(device));
    }

    [Fact]
    public async Task SequenceStreaming_OneNarrowSamplePerLineupEntry_WithCounter_StopStopsTheSequence()
    {
        using var module = StandIn.Start("MSX-E3011");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);

        var session = device.CreateSequenceStreamingSession(
            new SequenceOptions { Channels = [4, 4, 12], SequenceCount = 0, IncludeTimestamp = true, IncludeSequenceCounter = true, UseNarrowSamples = true },
            new StreamingOptions { StreamPort = module.DataPort });
        await session.StartAsync();
        var measure = await device.Analog.Configuration.GetConfigurationAsync();
        // Running mode 2 for a sequence, and the lineup of channel 4 twice plus 12 gives size 3.
        Assert.Equal((2u, 3u, 11u), (measure.RunningMode, measure.Sequence.SequenceSize, measure.Sequence.DataFormat));
        Assert.Equal([4ul, 4, 12], measure.Sequence.Sequence);
        var frames = await TakeAsync(session, 3);
        await session.StopAsync();

        Assert.Equal(3, frames.Count);
        // The sequence counter numbers the frames from 0.
        Assert.Equal([0u, 1u, 2u], frames.Select(f => f.SequenceCounter!.Value));
        foreach (var f in frames)
        {
            Assert.Equal(3, f.Samples!.Length);
            Assert.Equal(f.Samples[0], f.Samples[1]); // the same channel at the same instant
            // The narrow raw sample of channel 12 is scaled at the ±10 V gain as a current.
            var current = AnalogScaling.ToPhysical(f.Samples[2], AnalogGain.PlusMinus10V, AnalogChannelType.Current).Value;
            // Here Fraction is divided by 1000 to give the microseconds Expected takes. The
            // tolerance is 1e-6 A.
            Assert.InRange(current - Expected(12, 0.020, f.Seconds, f.Fraction / 1000), -1e-6, 1e-6);
        }
        Assert.Equal(0u, await RunningModeAsync(device));
        // The session's stop already ended the sequence, so this extra stop meets -4 and still
        // returns.
        await device.Analog.Sequence.StopAsync(); // the stand-in answers -4; swallowed
    }

    [Fact]
    public async Task Sequence_RefusesLongLineupAndFloatWithNarrowSamplesBeforeAnyCall()
    {
        using var module = StandIn.Start("MSX-E3011");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);

        await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() =>
            device.Analog.Sequence.StartAsync(new SequenceOptions { Channels = Enumerable.Repeat(3, 17).ToArray() }));
        await Assert.ThrowsAsync<ArgumentException>(() =>
            device.Analog.Sequence.StartAsync(new SequenceOptions { Channels = [3], UseDeviceFloat = true, UseNarrowSamples = true }));
        Assert.Equal(0u, await RunningModeAsync(device));
    }

    [Fact]
    public async Task InputCalibration_PhasesAdvanceToFinished_BreakReturnsToIdle()
    {
        using var module = StandIn.Start("MSX-E3011");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var calibration = device.Analog.InputCalibration;

        await calibration.CalibrationStartAsync(1, 0, 0.015);
        var status = await calibration.CalibrationGetCurrentStatusAsync();
        // DecodePhase and DecodeChannelGroup split one status word into the phase and the channel
        // group, here group 1.
        Assert.Equal((Msxe301xCalibrationPhase.WaitingForZeroSource, 1u), (AnalogInputCalibration.DecodePhase(status.Status), AnalogInputCalibration.DecodeChannelGroup(status.Status)));
        var phases = new List<Msxe301xCalibrationPhase>();
        // Each NextStep moves one phase on, so four steps reach Finished.
        for (var step = 0; step < 4; step++)
        {
            await calibration.CalibrationNextStepAsync();
            phases.Add(AnalogInputCalibration.DecodePhase((await calibration.CalibrationGetCurrentStatusAsync()).Status));
        }
        Assert.Equal([Msxe301xCalibrationPhase.OffsetCalibrationRunning, Msxe301xCalibrationPhase.WaitingForPositiveReference,
            Msxe301xCalibrationPhase.GainCalibrationRunning, Msxe301xCalibrationPhase.Finished], phases);
        // A break from Finished returns the calibration to Idle.
        await calibration.CalibrationBreakAsync();
        Assert.Equal(Msxe301xCalibrationPhase.Idle, AnalogInputCalibration.DecodePhase((await calibration.CalibrationGetCurrentStatusAsync()).Status));
    }

    [Theory]
    [InlineData(2ul, 0ul, 1.0, Msxe301xCalibrationStartError.ModeNotAvailable)]
    [InlineData(0ul, 2ul, 1.0, Msxe301xCalibrationStartError.GainSelection)]
    [InlineData(0ul, 1ul, 6.0, Msxe301xCalibrationStartError.ValueSelection)]
    public async Task InputCalibration_RefusedStart_IsNamedByDecodeStartError(ulong mode, ulong gain, double value, Msxe301xCalibrationStartError expected)
    {
        using var module = StandIn.Start("MSX-E3011");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);

        var error = await Assert.ThrowsAsync<MsxeException>(() => device.Analog.InputCalibration.CalibrationStartAsync(mode, gain, value));
        // Each row pairs one refused start argument (mode 2, gain 2 or value 6.0) with the value
        // DecodeStartError gives for its return value.
        Assert.Equal(expected, AnalogInputCalibration.DecodeStartError(error.ReturnValue));
    }

    [Fact]
    public async Task StatusPolling_AllSixteenChannelsByDefault_OrTheChosenOnes_DisposeStopsAutoRefresh()
    {
        using var module = StandIn.Start("MSX-E3011");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);

        var status = await device.ReadStatusAsync();
        // A one-shot status read with no options covers channels 0–15.
        Assert.Equal(Enumerable.Range(0, 16), status.AnalogInput!.Channels);
        Assert.Equal(16, status.AnalogInput.RawCounts.Count);
        Assert.Equal(AnalogUnit.Amps, status.AnalogInput.Values[15].Unit);
        // The one-shot read leaves no acquisition running.
        Assert.Equal(0u, await RunningModeAsync(device));

        var session = device.CreatePollingSession(new PollingOptions { AnalogInput = new AutoRefreshOptions { Channels = [12, 3] } });
        var snapshot = await session.ReadSnapshotAsync();
        // Two reads in a row both succeed, and the snapshot lists the chosen channels in ascending
        // order.
        await session.ReadSnapshotAsync();
        Assert.Equal([3, 12], snapshot.AnalogInput!.Channels);
        Assert.Equal([AnalogUnit.Volts, AnalogUnit.Amps], snapshot.AnalogInput.Values.Select(v => v.Unit));
        // The polling session keeps auto refresh running between snapshots.
        Assert.Equal(1u, await RunningModeAsync(device));
        await session.DisposeAsync();
        // Disposing the session stops auto refresh, so the mode returns to 0.
        Assert.Equal(0u, await RunningModeAsync(device));
    }

    [Fact]
    public async Task TransducerDigitalEventAndCounterStreaming_AreNotAvailable()
    {
        using var module = StandIn.Start("MSX-E3011");
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        var options = new StreamingOptions { StreamPort = module.DataPort };

        // Each creation throws at once with IsFeatureAvailable false, before any start.
        Assert.False(Assert.Throws<MsxeException>(() => device.CreateStreamingSession(options)).IsFeatureAvailable);
        Assert.False(Assert.Throws<MsxeException>(() => device.CreateDigitalEventStreamingSession(options)).IsFeatureAvailable);
        Assert.False(Assert.Throws<MsxeException>(() => device.CreateCounterStreamingSession(options)).IsFeatureAvailable);
    }
}
