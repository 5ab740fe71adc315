// Stand-in for an MSX-E module (not the device): the state behind the MX370x port of an MSX-E3701: transducers, their stream, database and calibration.
// Each public method answers the operation of its name.
using CallaLor.MsxE.Soap.Generated;

namespace MsxeDevice;

internal sealed class Port370x
{
    private readonly StandIn _module;

    internal Port370x(StandIn module) => _module = module;
}
