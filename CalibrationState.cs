namespace CallaLor.MsxE;

/// <summary>
/// A decoded view over the raw calibration status (see <see cref="Calibration.GetStateAsync"/>).
/// </summary>
public readonly record struct CalibrationState(uint Status, CalibrationPhase Phase, CalibrationResult? Result, uint RawDigitalValue)
{
    /// <summary>True once the calibration is concluded (success, abort, or error).</summary>
    public bool IsFinished => Phase == CalibrationPhase.Finished;

    /// <summary>
    /// Primary open-line working state as volts: while the primary connection is open,
    /// <c>CalibrationGetCurrentStatus</c> returns the raw digital value and
    /// <c>V = 0.000000333786 * raw - 2.8</c>.
    /// </summary>
    public double PrimaryOpenLineVolts => 3.337860306373853e-07 * RawDigitalValue - 2.8;

    /// <summary>Maps the protocol status word onto <see cref="CalibrationPhase"/>.</summary>
    public static CalibrationPhase DecodePhase(uint status) => status switch
    {
        5 => CalibrationPhase.UserPositionInProgress,
        6 => CalibrationPhase.Finished,
        7 => CalibrationPhase.WaitingForSingleTransducer,
        8 => CalibrationPhase.PrimaryOpenLineDiagnostic,
        _ => CalibrationPhase.Unknown,
    };

    /// <summary>
    /// Maps the result code a finished status carries (the raw digital value;
    /// identical numbering in firmware and protocol).
    /// </summary>
    public static CalibrationResult DecodeResult(uint code) => code switch
    {
        0 => CalibrationResult.Concluded,
        1 => CalibrationResult.AbortedByUser,
        <= 7 => CalibrationResult.PrimaryFeedbackNotCalibratable,
        <= 9 => CalibrationResult.ZeroPositionNotFound,
        <= 13 => CalibrationResult.UserPositionNotFound,
        14 => CalibrationResult.PrimaryShortCircuit,
        _ => CalibrationResult.Unknown,
    };

    /// <summary>
    /// Builds the decoded view and keeps both raw values, so callers can still read codes that map
    /// to Unknown.
    /// </summary>
    public static CalibrationState FromDevice(uint status, uint digitalValue)
    {
        // Unmapped status words decode to Unknown rather than throwing.
        var phase = DecodePhase(status);
        // RawDigitalValue is kept in every phase because PrimaryOpenLineVolts reads it. Example:
        // raw 0 gives -2.8 V.
        return new CalibrationState(
            status,
            phase,
            phase == CalibrationPhase.Finished ? DecodeResult(digitalValue) : null,
            digitalValue);
    }
}
