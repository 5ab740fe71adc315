using System.Threading.Tasks;
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>
/// Drives the calibration of the analog-input module.
/// </summary>
public sealed class AnalogInputCalibration
{
    private readonly Msxe301xSoapClient _mx301x;

    /// <summary>
    /// The calibration methods pass their arguments straight through with no local checks, so an
    /// out-of-range mode, gain or value is reported only by the device.
    /// </summary>
    internal AnalogInputCalibration(Msxe301xSoapClient mx301x) =>
        _mx301x = mx301x;

    /// <summary>
    /// Starts a calibration in the given mode, at the given gain, with the
    /// given calibration value. Failures surface as <see cref="MsxeException"/>;
    /// <see cref="DecodeStartError"/> names their return values.
    /// </summary>
    public Task CalibrationStartAsync(ulong calibrationMode, ulong gain, double calibrationValue, System.Threading.CancellationToken ct = default) =>
        _mx301x.CalibrationStartAsync(calibrationMode, gain, calibrationValue, ct);

    /// <summary>Blocking form of <see cref="CalibrationStartAsync"/>.</summary>
    public void CalibrationStart(ulong calibrationMode, ulong gain, double calibrationValue) =>
        CalibrationStartAsync(calibrationMode, gain, calibrationValue).GetAwaiter().GetResult();

    /// <summary>
    /// Reads the current calibration status.
    /// </summary>
    public Task<Msxe301xCalibrationStatus> CalibrationGetCurrentStatusAsync(System.Threading.CancellationToken ct = default) =>
        _mx301x.CalibrationGetCurrentStatusAsync(ct);

    /// <summary>Blocking form of <see cref="CalibrationGetCurrentStatusAsync"/>.</summary>
    public Msxe301xCalibrationStatus CalibrationGetCurrentStatus() =>
        CalibrationGetCurrentStatusAsync().GetAwaiter().GetResult();

    /// <summary>
    /// Advances a started calibration once the module asked to continue
    /// with the next phase.
    /// </summary>
    public Task CalibrationNextStepAsync(System.Threading.CancellationToken ct = default) =>
        _mx301x.CalibrationNextStepAsync(ct);

    /// <summary>Blocking form of <see cref="CalibrationNextStepAsync"/>.</summary>
    public void CalibrationNextStep() =>
        CalibrationNextStepAsync().GetAwaiter().GetResult();

    /// <summary>Stops a running calibration.</summary>
    public Task CalibrationBreakAsync(System.Threading.CancellationToken ct = default) =>
        _mx301x.CalibrationBreakAsync(ct);

    /// <summary>Blocking form of <see cref="CalibrationBreakAsync"/>.</summary>
    public void CalibrationBreak() =>
        CalibrationBreakAsync().GetAwaiter().GetResult();

    /// <summary>The module phase in a written calibration status.</summary>
    public static Msxe301xCalibrationPhase DecodePhase(uint status) =>
        (status & 0xFF) switch
        {
            0 => Msxe301xCalibrationPhase.Idle,
            1 => Msxe301xCalibrationPhase.WaitingForZeroSource,
            2 => Msxe301xCalibrationPhase.OffsetCalibrationRunning,
            3 => Msxe301xCalibrationPhase.WaitingForPositiveReference,
            4 => Msxe301xCalibrationPhase.GainCalibrationRunning,
            5 => Msxe301xCalibrationPhase.Finished,
            6 => Msxe301xCalibrationPhase.WaitingForNegativeReference,
            _ => Msxe301xCalibrationPhase.Unknown,
        };

    /// <summary>
    /// The channel group from a written calibration status: the bits above
    /// the phase byte.
    /// </summary>
    public static uint DecodeChannelGroup(uint status) => status >> 8;

    /// <summary>
    /// The named failure of a <see cref="CalibrationStartAsync"/> return value.
    /// </summary>
    public static Msxe301xCalibrationStartError DecodeStartError(int returnValue) =>
        returnValue switch
        {
            0 => Msxe301xCalibrationStartError.None,
            -2 => Msxe301xCalibrationStartError.ModeNotAvailable,
            -3 => Msxe301xCalibrationStartError.GainSelection,
            -4 => Msxe301xCalibrationStartError.ValueSelection,
            _ => Msxe301xCalibrationStartError.Unknown,
        };
}
