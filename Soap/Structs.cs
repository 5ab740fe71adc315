using System;

namespace CallaLor.MsxE.Soap;

// _For more details on this, refer to MTIb._
public readonly record struct PwmState(uint Initialised, uint Enabled, uint Progress, uint Output, uint DiffInput,
                                       uint TriggerInput, uint Counter, uint Info01, uint Info02);

// _For more details on this, refer to OCTAIS._
public readonly record struct TransducerTypeInformation(string Name, uint SelectionIndex, uint CalibrationStatus,
                                                        uint Type, uint Frequency, uint Impedance, double Veff,
                                                        double Sensibility, double Range);

/// <summary>
/// Equality compares the two arrays by reference, so copies with equal contents are unequal, and
/// the printed text shows only the array type, not the values. A default instance holds null
/// arrays.
/// </summary>
public readonly record struct MinMaxStatus(uint Flag, uint OverFlow, ulong[] MinValues, ulong[] MaxValues);
/// <summary>
/// Status and DigitalValue are kept raw, with no range check or mapping.
/// </summary>
public readonly record struct CalibrationStatus(uint Status, uint DigitalValue);

// _For more details on this, refer to DataBaseGetTransducerInformationAsync_
public readonly record struct TransducerDbEntry(string Name, uint Calibrate, uint Type, uint Frequency, uint Impedance,
                                                double Veff, double Sensitivity, double Range);
