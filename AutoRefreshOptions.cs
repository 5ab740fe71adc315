/*
 * Adds averaging settings to the shared analog options, packs timestamp as bit 0 and device float
 * as bit 1, and range-checks AverageValue during validation.
 */
namespace CallaLor.MsxE;

public sealed class AutoRefreshOptions : AnalogAcquisitionOptions
{
    public AverageMode AverageMode { get; init; }
    public int AverageValue { get; init; }

    public override uint DataFormat()
        => (IncludeTimestamp ? 1u : 0u)
         | (UseDeviceFloat ? 2u : 0u);

    public override void Validate()
    {
        base.Validate();
        ValidateAverageValue(AverageValue);
    }
}
