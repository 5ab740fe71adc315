/*
 * Immutable positional value records; as readonly record structs, each compares by field values
 * and deconstructs in declaration order.
 */
namespace CallaLor.MsxE.Soap;

/// <summary>
/// Equality compares both nested port records field by field.
/// </summary>
public readonly record struct EthernetLinksState(PortLinkState Port0, PortLinkState Port1);

public readonly record struct PortLinkState(uint State, uint Speed, uint Duplex, uint Info1, uint Info2);

public readonly record struct ModuleTemperature(double Value, uint Status, uint Info);

/// <summary>
/// Equality on these byte arrays compares references, so two results holding identical bytes in
/// separate arrays are unequal.
/// </summary>
public readonly record struct CustomerIdResult(byte[] Value, byte[] Crypted);

public readonly record struct IoWatchdogStatus(uint Status, uint Value, uint Info);

public readonly record struct IncCounterValue(uint Value, ulong Timestamp);

public readonly record struct PwmConfiguration(
    uint Initialised,
    uint TimeBase,
    uint LowTime,
    uint HighTime,
    uint Enabled,
    uint StartLevel,
    uint ExternGate,
    uint StopMode,
    uint StopLevel,
    uint SynchroOut,
    uint DataFrame,
    uint Info01,
    uint Info02);
