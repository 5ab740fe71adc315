// Stand-in for an MSX-E module (not the device): the state behind the MSXE1516 port of an MSX-E1516: digital I/O, port configuration, watchdog, events and their stream, synchro latch.
// Each public method answers the operation of its name.
using CallaLor.MsxE.Soap.Generated;

namespace MsxeDevice;

internal sealed class Port1516
{
    private readonly StandIn _module;

    internal Port1516(StandIn module) => _module = module;
}
