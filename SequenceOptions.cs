/*
 * Adds sequence count, transfer size and delay settings to the shared analog options, with four
 * format flags and one extra validation rule.
 */
using System;

namespace CallaLor.MsxE;

public sealed class SequenceOptions : AnalogAcquisitionOptions
{
    public int SequenceCount { get; init; } = 1;
    public int MaxSequencesPerTransfer { get; init; } = 1;
    public int DelayMode { get; init; }
    public int DelayValue { get; init; }
    public ConversionTimeUnit DelayTimeUnit { get; init; }

    public bool IncludeSequenceCounter { get; init; }
    public bool UseNarrowSamples { get; init; }

    /// <summary>
    /// Timestamp is bit 0, sequence counter bit 1, device float bit 2 and narrow samples bit 3, so
    /// timestamp plus device float gives 1 | 4 = 5.
    /// </summary>
    public override uint DataFormat()
        => (IncludeTimestamp ? 1u : 0u)
         | (IncludeSequenceCounter ? 2u : 0u)
         | (UseDeviceFloat ? 4u : 0u)
         | (UseNarrowSamples ? 8u : 0u);

    public override void Validate()
    {
        base.Validate();
        // The base checks run first, so an empty channel list is reported before this flag
        // conflict.
        if (UseDeviceFloat && UseNarrowSamples)
            throw new ArgumentException(
                "UseDeviceFloat cannot be combined with UseNarrowSamples: a device-computed float does not fit in a 16-bit sample.",
                nameof(UseDeviceFloat));
    }
}
