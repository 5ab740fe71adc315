/*
 * Declares readonly value records that group unsigned-integer settings for analog acquisition,
 * auto-refresh, sequences and triggers, with the trigger record nesting one record each for
 * hardware, software and synchro triggers.
 */
namespace CallaLor.MsxE.Soap;

public readonly record struct AnalogAcquisitionConfiguration (
    uint ConvertTimeUnit, uint ConvertTime, uint ChannelInitialization);

public readonly record struct AnalogAutoRefreshConfiguration (
    uint ChannelMask, uint AverageMode, uint AverageValue, uint DataFormat );

/// <summary>
/// Record equality and hashing compare the Sequence array by reference rather than by contents, and
/// readonly does not stop its elements from being changed.
/// </summary>
public readonly record struct AnalogSequenceConfiguration (
    uint SequenceSize, ulong[] Sequence, uint SequenceInterrupt,
    uint NbrOfSequence, uint DelayFlag, uint DelayMode,
    uint DelayTimeUnit, uint DelayTime, uint DataFormat);

public readonly record struct AnalogTriggerConfiguration (
    uint SequenceTriggerCount,
    AnalogHardwareTriggerConfiguration Hardware,
    AnalogSoftwareTriggerConfiguration Software,
    AnalogSynchroTriggerConfiguration Synchro
);

public readonly record struct AnalogHardwareTriggerConfiguration (
    uint Flag, uint Level, uint Action, uint Count );

public readonly record struct AnalogSoftwareTriggerConfiguration (uint Flag,  uint Action);

public readonly record struct AnalogSynchroTriggerConfiguration (uint Flag,  uint Action);
