// Stand-in for an MSX-E module (not the device): the state behind the MX370x port of an MSX-E3701: transducers, their stream, database and calibration.
// Each public method answers the operation of its name.
using CallaLor.MsxE.Soap.Generated;
using static MsxeDevice.CommonPort;

namespace MsxeDevice;

internal sealed class Port370x : IFrameSource
{
    private const int Channels = 8;
    private const ulong AllChannels = (1UL << Channels) - 1;
    private const ulong Timestamp = 1, SequenceCounter = 2; // TransducerInitAndStartSequence option1 bits

    private sealed record TransducerType(string Name, ulong Selection, ulong Calibration, ulong Type, ulong Frequency, ulong Impedance, double Veff, double Sensibility, double Range);

    private sealed record DbEntry(string Name, ulong Type, ulong Frequency, ulong Impedance, double Veff, double Sensitivity, double Range, bool Calibrated);

    /// <summary>The transducer types the module knows; the selection index is what Init* calls take.</summary>
    private static readonly TransducerType[] Types =
    [
        new("Half-bridge 2 mm", 1, 1, 0, 5000, 1000, 1.0, 73.5, 2.0),
        new("LVDT 5 mm", 2, 1, 1, 10000, 2000, 3.0, 105.0, 5.0),
        new("Half-bridge 10 mm", 3, 0, 0, 5000, 1000, 1.0, 29.0, 10.0),
    ];

    private readonly StandIn _module;
    private readonly SortedDictionary<ulong, DbEntry> _database = new();
    private ulong? _autoRefreshMask;
    private ulong? _minMaxMask;
    private readonly long[] _min = new long[Channels], _max = new long[Channels];
    private (ulong[] Channels, ulong Format, ulong Division)? _sequence;
    private uint _sequenceCounter;
    private (ulong Test, ulong Value, ulong HighTime)? _compare;
    private ulong _compareOut;
    private bool _primaryTestArmed;
    private (ulong Status, ulong Result, ulong Transducer, ulong Channel)? _calibration;

    internal Port370x(StandIn module) => _module = module;

    private static DefaultResponse Status(int code = Ok) => new() { iReturnValue = code };
    private static bool KnownSelection(ulong selection) => Types.Any(t => t.Selection == selection);
    private static IEnumerable<ulong> ChannelsOf(ulong mask) => Enumerable.Range(0, Channels).Select(c => (ulong)c).Where(c => (mask >> (int)c & 1) != 0);

    /// <summary>Signed position counts of a channel now: a slow sine, its amplitude and phase by channel.</summary>
    private int Position(ulong channel)
    {
        var t = _module.Clock.Elapsed.TotalSeconds;
        return (int)Math.Round(4000.0 * (channel + 1) * Math.Sin(2 * Math.PI * t / 2.0 + channel * Math.PI / 4));
    }

    /// <summary>The positions of the given channels as the wire carries them; a running min/max acquisition sees them too.</summary>
    private ulong[] Sample(IEnumerable<ulong> channels)
    {
        if (_minMaxMask is { } mask)
            foreach (var c in ChannelsOf(mask))
            {
                var p = Position(c);
                (_min[c], _max[c]) = (Math.Min(_min[c], p), Math.Max(_max[c], p));
            }
        return channels.Select(c => (ulong)(uint)Position(c)).ToArray();
    }

    // Transducer types and auto refresh

    public TransducerGetNbrOfTypeResponse TransducerGetNbrOfType(TransducerGetNbrOfTypeRequest r) => new(Ok, (ulong)Types.Length);

    public TransducerGetTypeInformationResponse TransducerGetTypeInformation(TransducerGetTypeInformationRequest r)
    {
        if (r.ulIndex >= (ulong)Types.Length) return new(BadArgument, 0, [], 0, 0, 0, 0, 0, 0, 0);
        var t = Types[r.ulIndex];
        return new(Ok, t.Selection, Ascii(t.Name), t.Calibration, t.Type, t.Frequency, t.Impedance, t.Veff, t.Sensibility, t.Range);
    }

    /// <summary>Mask bits beyond channel 7 are channels the module does not have; they are left out.</summary>
    public TransducerInitAndStartAutoRefreshResponse TransducerInitAndStartAutoRefresh(TransducerInitAndStartAutoRefreshRequest r)
    {
        if (_autoRefreshMask is not null) return new(Busy, 0);
        if (!KnownSelection(r.ulTransducerSelection)) return new(BadSelection, 0);
        if ((r.ulChannelMask & AllChannels) == 0) return new(BadArgument, 0);
        _autoRefreshMask = r.ulChannelMask & AllChannels;
        return new(Ok, 0);
    }

    /// <summary>One value per channel, in channel order; a channel outside the armed mask reads 0.</summary>
    public TransducerGetAutoRefreshValuesResponse TransducerGetAutoRefreshValues(TransducerGetAutoRefreshValuesRequest r)
        => _autoRefreshMask is { } mask
            ? new(Ok, Sample(ChannelsOf(AllChannels)).Select((v, c) => (mask >> c & 1) != 0 ? v : 0).ToArray())
            : new(NotRunning, []);

    public TransducerStopAndReleaseAutoRefreshResponse TransducerStopAndReleaseAutoRefresh(TransducerStopAndReleaseAutoRefreshRequest r)
    {
        if (_autoRefreshMask is null) return new(NotRunning, 0);
        _autoRefreshMask = null;
        return new(Ok, 0);
    }

    // Sequence: the free-running stream on the data port

    public TransducerInitAndStartSequenceResponse TransducerInitAndStartSequence(TransducerInitAndStartSequenceRequest r)
    {
        if (_sequence is not null) return new(Busy, 0);
        if (!KnownSelection(r.ulTransducerSelection)) return new(BadSelection, 0);
        var list = r.pulChannelList?.ulValue ?? [];
        if (r.ulNbrOfChannel == 0 || r.ulNbrOfChannel > (ulong)list.Length) return new(BadArgument, 0);
        var channels = list.Take((int)r.ulNbrOfChannel).ToArray();
        if (channels.Any(c => c >= Channels)) return new(BadArgument, 0);
        _sequence = (channels, r.ulOption1, r.ulDivisionFactor);
        _sequenceCounter = 0;
        return new(Ok, 0);
    }

    public TransducerStopAndReleaseSequenceResponse TransducerStopAndReleaseSequence(TransducerStopAndReleaseSequenceRequest r)
    {
        if (_sequence is null) return new(NotRunning, 0);
        _sequence = null;
        return new(Ok, 0);
    }

    /// <summary>[u32 s, u32 µs if Timestamp][u32 counter if SequenceCounter][u32 per listed channel].</summary>
    public byte[]? NextFrame()
    {
        if (_sequence is not { } seq) return null;
        var words = new List<uint>();
        if ((seq.Format & Timestamp) != 0)
        {
            var (s, us) = _module.Timestamp();
            words.AddRange([s, us]);
        }
        if ((seq.Format & SequenceCounter) != 0) words.Add(_sequenceCounter);
        _sequenceCounter++;
        words.AddRange(Sample(seq.Channels).Select(v => (uint)v));
        return words.SelectMany(BitConverter.GetBytes).ToArray();
    }

    /// <summary>One frame per division factor in milliseconds, at most 1 s.</summary>
    public TimeSpan Pace => TimeSpan.FromMilliseconds(Math.Min(_sequence?.Division ?? 10, 1000));

    // Min/max acquisition

    public TransducerInitAndStartMinMaxAcquisitionResponse TransducerInitAndStartMinMaxAcquisition(TransducerInitAndStartMinMaxAcquisitionRequest r)
    {
        if (_minMaxMask is not null) return new(Busy, 0);
        if (!KnownSelection(r.ulTransducerSelection)) return new(BadSelection, 0);
        if ((r.ulChannelMask & AllChannels) == 0) return new(BadArgument, 0);
        Array.Fill(_min, long.MaxValue);
        Array.Fill(_max, long.MinValue);
        _minMaxMask = r.ulChannelMask & AllChannels;
        Sample([]);
        return new(Ok, 0);
    }

    /// <summary>Flag: the acquired channel mask; then each acquired channel's minimum and maximum since start.</summary>
    public TransducerGetMinMaxStatusResponse TransducerGetMinMaxStatus(TransducerGetMinMaxStatusRequest r)
    {
        if (_minMaxMask is not { } mask) return new(NotRunning, 0, 0, [], []);
        Sample([]);
        var channels = ChannelsOf(mask).ToArray();
        return new(Ok, mask, 0, channels.Select(c => (ulong)(uint)_min[c]).ToArray(), channels.Select(c => (ulong)(uint)_max[c]).ToArray());
    }

    public TransducerStopAndReleaseMinMaxAcquisitionResponse TransducerStopAndReleaseMinMaxAcquisition(TransducerStopAndReleaseMinMaxAcquisitionRequest r)
    {
        if (_minMaxMask is null) return new(NotRunning, 0);
        _minMaxMask = null;
        return new(Ok, 0);
    }

    // Compare

    public TransducerInitEnableCompareResponse TransducerInitEnableCompare(TransducerInitEnableCompareRequest r)
    {
        if (_compare is not null) return new(Busy, 0);
        _compare = (r.ulCompareTest, r.ulCompareValue, r.ulCompareOutHighTime);
        return new(Ok, 0);
    }

    public TransducerSetResetCompareOutResponse TransducerSetResetCompareOut(TransducerSetResetCompareOutRequest r)
    {
        if (_compare is null) return new(NotRunning, 0);
        _compareOut = r.ulState;
        return new(Ok, 0);
    }

    public TransducerDisableCompareResponse TransducerDisableCompare(TransducerDisableCompareRequest r)
    {
        if (_compare is null) return new(NotRunning, 0);
        (_compare, _compareOut) = (null, 0);
        return new(Ok, 0);
    }

    // Connection tests: every channel of the stand-in is wired and healthy (0)

    public TransducerInitPrimaryConnectionTestResponse TransducerInitPrimaryConnectionTest(TransducerInitPrimaryConnectionTestRequest r)
    {
        _primaryTestArmed = true;
        return new(Ok, 0);
    }

    public TransducerTestPrimaryConnectionResponse TransducerTestPrimaryConnection(TransducerTestPrimaryConnectionRequest r)
        => _primaryTestArmed ? new(Status(), 0) : new(Status(NotRunning), 0);

    public TransducerTestPrimaryShortCircuitResponse TransducerTestPrimaryShortCircuit(TransducerTestPrimaryShortCircuitRequest r)
        => _primaryTestArmed ? new(Status(), 0) : new(Status(NotRunning), 0);

    public TransducerRearmPrimaryResponse TransducerRearmPrimary(TransducerRearmPrimaryRequest r) => new(Status(), 0);

    public TransducerTestSecondaryConnectionResponse TransducerTestSecondaryConnection(TransducerTestSecondaryConnectionRequest r)
        => new(Status(r.ulChannel < Channels ? Ok : BadArgument), 0);

    public TransducerTestSecondaryShortCircuitResponse TransducerTestSecondaryShortCircuit(TransducerTestSecondaryShortCircuitRequest r)
        => new(Status(r.ulChannel < Channels ? Ok : BadArgument), 0);

    // Transducer database

    public DataBaseAddTransducerResponse DataBaseAddTransducer(DataBaseAddTransducerRequest r)
    {
        if (_database.ContainsKey(r.ulTransducerIndex)) return new(Busy, 0);
        _database[r.ulTransducerIndex] = new(r.cName ?? "", r.ulType, r.ulFrequency, r.ulImpedance, r.dVeff, r.dSensitivity, r.dRange, false);
        return new(Ok, 0);
    }

    public DataBaseDelTransducerResponse DataBaseDelTransducer(DataBaseDelTransducerRequest r)
        => new(_database.Remove(r.ulTransducerIndex) ? Ok : BadArgument, 0);

    public DataBaseGetNumberOfTransducersResponse DataBaseGetNumberOfTransducers(DataBaseGetNumberOfTransducersRequest r) => new(Ok, (ulong)_database.Count);

    public DataBaseGetTransducerTypeResponse DataBaseGetTransducerType(DataBaseGetTransducerTypeRequest r)
        => _database.TryGetValue(r.ulTransducerIndex, out var e) ? new(Ok, e.Type) : new(BadArgument, 0);

    public DataBaseGetTransducerInformationResponse DataBaseGetTransducerInformation(DataBaseGetTransducerInformationRequest r)
        => _database.TryGetValue(r.ulTransducerIndex, out var e)
            ? new(Ok, Ascii(e.Name), e.Calibrated ? 1UL : 0, e.Type, e.Frequency, e.Impedance, e.Veff, e.Sensitivity, e.Range)
            : new(BadArgument, [], 0, 0, 0, 0, 0, 0, 0);

    /// <summary>The saved database, one line per entry.</summary>
    public DataBaseSaveTransducersResponse DataBaseSaveTransducers(DataBaseSaveTransducersRequest r)
        => new(Status(), Ascii(string.Concat(_database.Select(kv => $"{kv.Key};{kv.Value.Name};{kv.Value.Type};{kv.Value.Frequency};{kv.Value.Impedance};{kv.Value.Veff:R};{kv.Value.Sensitivity:R};{kv.Value.Range:R}\n"))));

    // Calibration of a database transducer on a channel

    private const ulong UserPosition = 5, Finished = 6, PrimaryOpenLine = 8;
    private const ulong Concluded = 0, AbortedByUser = 1;

    private int StartCalibration(ulong transducer, ulong channel, ulong status)
    {
        if (_calibration is { Status: not Finished }) return Busy;
        if (!_database.ContainsKey(transducer) || channel >= Channels) return BadArgument;
        _calibration = (status, 0, transducer, channel);
        return Ok;
    }

    public CalibrationStartResponse CalibrationStart(CalibrationStartRequest r) => new(StartCalibration(r.ulTransducerIndex, r.ulChannel, UserPosition), 0);

    public CalibrationStartWithPrimaryConnectionResponse CalibrationStartWithPrimaryConnection(CalibrationStartWithPrimaryConnectionRequest r)
        => new(StartCalibration(r.ulTransducerIndex, r.ulChannel, PrimaryOpenLine), 0);

    /// <summary>Finished: the result code; primary open line: the channel's 24-bit offset-binary reading (2^23 = 0 V).</summary>
    public CalibrationGetCurrentStatusResponse CalibrationGetCurrentStatus(CalibrationGetCurrentStatusRequest r) => _calibration switch
    {
        null => new(NotRunning, 0, 0),
        { Status: PrimaryOpenLine } c => new(Ok, c.Status, (ulong)((1 << 23) + Position(c.Channel) * 256L)),
        { } c => new(Ok, c.Status, c.Result),
    };

    /// <summary>The last step concludes the calibration and marks the transducer calibrated.</summary>
    public CalibrationNextStepResponse CalibrationNextStep(CalibrationNextStepRequest r)
    {
        if (_calibration is not { Status: not Finished } c) return new(NotRunning, 0);
        _calibration = c with { Status = Finished, Result = Concluded };
        if (_database.TryGetValue(c.Transducer, out var e)) _database[c.Transducer] = e with { Calibrated = true };
        return new(Ok, 0);
    }

    public CalibrationBreakResponse CalibrationBreak(CalibrationBreakRequest r)
    {
        if (_calibration is not { Status: not Finished } c) return new(NotRunning, 0);
        _calibration = c with { Status = Finished, Result = AbortedByUser };
        return new(Ok, 0);
    }
}
