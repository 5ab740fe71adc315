// Stand-in for an MSX-E module (not the device): the state behind the MSXE17xx port of an MSX-E1701: digital I/O, I/O watchdog, counters, PWM and the counter stream.
// Each public method answers the operation of its name.
using CallaLor.MsxE.Soap.Generated;

namespace MsxeDevice;

internal sealed class Port17xx
{
    private readonly StandIn _module;

    internal Port17xx(StandIn module) => _module = module;

    /// <summary>Trigger gate configuration set by MFCommonEnableDisableTriggerGate.</summary>
    internal ulong TriggerGate { get; private set; }
}
