namespace CallaLor.MsxE;

// Values cast to ulong reach the module as they are, so each member's number is its device code.

/// <summary>Input range of an analog channel.</summary>
public enum AnalogGain
{
    PlusMinus10V = 0,
    PlusMinus5V = 1,
}

/// <summary>Polarity of an analog channel.</summary>
public enum AnalogPolarity
{
    Bipolar = 0,
}

/// <summary>Unit of a conversion or delay time.</summary>
public enum ConversionTimeUnit
{
    Microseconds = 0,
    Milliseconds = 1,
    Seconds = 2,
}

/// <summary>How a triggered acquisition repeats.</summary>
public enum TriggerMode
{
    OneShot = 0,
}

/// <summary>Edge of the hardware trigger input.</summary>
public enum TriggerEdge
{
    Rising = 0,
}

/// <summary>
/// Trigger source mask bits; the three sources are the hardware, software and synchro blocks of
/// the module's trigger configuration.
/// </summary>
public enum TriggerSource
{
    None = 0,
    Hardware = 1,
    Software = 2,
    Synchro = 4,
}

/// <summary>Physical wiring of an analog input, from the module's wiring codes 0 and 1.</summary>
public enum AnalogChannelType
{
    Voltage = 0,
    Current = 1,
}

/// <summary>Unit of a scaled analog reading.</summary>
public enum AnalogUnit
{
    Volts,
    Amps,
    Milliamps,
}

/// <summary>Averaging of the auto-refresh acquisition.</summary>
public enum AverageMode
{
    None = 0,
}

/// <summary>Phase of a transducer calibration, from the status word 5 to 8.</summary>
public enum CalibrationPhase
{
    Unknown,
    UserPositionInProgress,
    Finished,
    WaitingForSingleTransducer,
    PrimaryOpenLineDiagnostic,
}

/// <summary>Outcome of a finished transducer calibration.</summary>
public enum CalibrationResult
{
    Concluded,
    AbortedByUser,
    PrimaryFeedbackNotCalibratable,
    ZeroPositionNotFound,
    UserPositionNotFound,
    PrimaryShortCircuit,
    Unknown,
}

/// <summary>Phase of an MSX-E 301x input calibration, from the low byte of its status.</summary>
public enum Msxe301xCalibrationPhase
{
    Idle,
    WaitingForZeroSource,
    OffsetCalibrationRunning,
    WaitingForPositiveReference,
    GainCalibrationRunning,
    Finished,
    WaitingForNegativeReference,
    Unknown,
}

/// <summary>Named failure of an MSX-E 301x calibration start.</summary>
public enum Msxe301xCalibrationStartError
{
    None,
    ModeNotAvailable,
    GainSelection,
    ValueSelection,
    Unknown,
}

/// <summary>Event a digital input responds to; levels and edges share the device codes.</summary>
public enum DigitalEventType
{
    Unused,
    OnZero,
    FallingEdge,
    OnOne,
    RisingEdge,
    AnyEdge,
}

/// <summary>Per-channel condition byte of the digital event mask (device codes 0-3).</summary>
public enum DigitalEventCondition : byte
{
    None = 0,
    FallingEdge = 1,
    RisingEdge = 2,
    AnyEdge = 3,
}

/// <summary>Normal or inverted input logic of the digital events.</summary>
public enum DigitalEventLogic
{
    Normal = 0,
    Inverted = 1,
}

/// <summary>Direction of a digital I/O port: 0 = input, 1 = output.</summary>
public enum PortDirection
{
    Input = 0,
    Output = 1,
}

/// <summary>How a snapshot was acquired.</summary>
public enum AcquisitionSource
{
    SoapPoll,
}

/// <summary>Layout flags of a transducer frame; a raw-value frame carries neither extra word.</summary>
[Flags]
public enum TransducerDataFormat
{
    RawValue = 0,
    Timestamp = 1,
    SequenceCounter = 2,
}

/// <summary>Counter function a counter stream arms; each selects its MFIncCounterInitAndEnable call.</summary>
public enum CounterStreamMode
{
    LatchRegister,
    Latch,
    Clear,
    CompareLogic,
    FrequencyMeasurement,
    Index,
}

/// <summary>Counter mode device code.</summary>
public enum IncCounterMode
{
}

/// <summary>Latch (and clear) source device code.</summary>
public enum IncCounterLatchSource
{
}

/// <summary>Index operation device code.</summary>
public enum IncCounterIndexOperation
{
}

/// <summary>Time base of the I/O watchdog.</summary>
public enum TimebaseUnits
{
    Microseconds = 0,
    Milliseconds = 1,
    Seconds = 2,
}
