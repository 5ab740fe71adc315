using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>
/// The digital interrupt family (the <c>SetInterruptEvent…</c>/<c>Enable</c> block),
/// which is of the MSX-E 1516, reachable as <c>Device.Digital.Events</c>.
/// </summary>
public sealed class DigitalEvents
{
    /// <summary>
    /// Channel count used when the capabilities report zero channels.
    /// </summary>
    private const int DefaultChannelCount = 16;

    /// <summary>
    /// Used only when interrupts are enabled or disabled. Every set call before that only changes
    /// local state.
    /// </summary>
    private readonly Msxe1516SoapClient _mx;
    /// <summary>
    /// Read lazily the first time Mask is used, so the capabilities need not be known at
    /// construction.
    /// </summary>
    private readonly Func<MsxeCapabilities> _capabilities;
    /// <summary>
    /// Created on first use and then fixed in size; later changes to the capabilities do not resize
    /// it.
    /// </summary>
    private DigitalEventMask? _mask;
    /// <summary>
    /// Defaults to the enum's zero value until SetInterruptLogicForPort is called.
    /// </summary>
    private DigitalEventLogic _logic;

    internal DigitalEvents(Msxe1516SoapClient mx, Func<MsxeCapabilities> capabilities)
    {
        _mx = mx;
        _capabilities = capabilities;
    }

    /// <summary>
    /// Takes the reported channel count only when it is positive; zero falls back to 16.
    /// </summary>
    private DigitalEventMask Mask => _mask ??= new DigitalEventMask(_capabilities().DigitalIoChannels is > 0 and var n ? n : DefaultChannelCount);

    /// <summary>Chooses normal or inverted logic for digital interrupts (client-side setting applied at enable time).</summary>
    public Task SetInterruptLogicForPortAsync(DigitalEventLogic logic, CancellationToken ct = default)
    {
        // Cancellation is honoured before the local state changes, so a cancelled call leaves the
        // logic unchanged.
        ct.ThrowIfCancellationRequested();
        // Not sent to the device here; it takes effect only at the next EnableDigitalInterrupt.
        _logic = logic;
        return Task.CompletedTask;
    }
    /// <summary>
    /// Completes synchronously, so this wrapper never blocks.
    /// </summary>
    public void SetInterruptLogicForPort(DigitalEventLogic logic) => SetInterruptLogicForPortAsync(logic).GetAwaiter().GetResult();

    /// <summary>Configures a bit pattern of the inputs (bit = channel) to respond to the given event type only.</summary>
    public Task SetInterruptEventForInputsAsync(uint channels, DigitalEventType eventType, CancellationToken ct = default)
    {
        // Cancellation is checked before the mask changes.
        ct.ThrowIfCancellationRequested();
        // The event type is converted to its device code and stored as a condition, so event-type
        // and condition setters write the same per-channel slot and the last call wins.
        Mask.SetChannels(channels, (DigitalEventCondition)DigitalEventMask.ToDeviceCode(eventType));
        return Task.CompletedTask;
    }
    /// <summary>
    /// Local only; the device sees the change at the next enable.
    /// </summary>
    public void SetInterruptEventForInputs(uint channels, DigitalEventType eventType) => SetInterruptEventForInputsAsync(channels, eventType).GetAwaiter().GetResult();

    /// <summary>Sets the event type of one input channel.</summary>
    public Task SetInterruptEventForOneInputAsync(byte channel, DigitalEventType eventType, CancellationToken ct = default)
    {
        // Cancellation is checked before the mask changes.
        ct.ThrowIfCancellationRequested();
        // Channel range checking is left to DigitalEventMask.
        Mask.SetChannel(channel, (DigitalEventCondition)DigitalEventMask.ToDeviceCode(eventType));
        return Task.CompletedTask;
    }
    /// <summary>
    /// Local only; the device sees the change at the next enable.
    /// </summary>
    public void SetInterruptEventForOneInput(byte channel, DigitalEventType eventType) => SetInterruptEventForOneInputAsync(channel, eventType).GetAwaiter().GetResult();

    /// <summary>Configures a bit pattern of the inputs to respond to the given event condition.</summary>
    public Task SetEventConditionForInputsAsync(uint channels, DigitalEventCondition condition, CancellationToken ct = default)
    {
        // Cancellation is checked before the mask changes.
        ct.ThrowIfCancellationRequested();
        // Overwrites the condition of every channel whose bit is set in channels.
        Mask.SetChannels(channels, condition);
        return Task.CompletedTask;
    }
    /// <summary>
    /// Local only; the device sees the change at the next enable.
    /// </summary>
    public void SetEventConditionForInputs(uint channels, DigitalEventCondition condition) => SetEventConditionForInputsAsync(channels, condition).GetAwaiter().GetResult();

    /// <summary>Sets the event condition of one input channel.</summary>
    public Task SetEventConditionForOneInputAsync(byte channel, DigitalEventCondition condition, CancellationToken ct = default)
    {
        // Cancellation is checked before the mask changes.
        ct.ThrowIfCancellationRequested();
        // Overwrites any condition set earlier for this channel.
        Mask.SetChannel(channel, condition);
        return Task.CompletedTask;
    }
    /// <summary>
    /// Local only; the device sees the change at the next enable.
    /// </summary>
    public void SetEventConditionForOneInput(byte channel, DigitalEventCondition condition) => SetEventConditionForOneInputAsync(channel, condition).GetAwaiter().GetResult();

    /// <summary>Enables digital interrupts with the configured logic and per-channel conditions; event time can optionally be attached.</summary>
    public Task EnableDigitalInterruptAsync(bool withTimestamp = true, CancellationToken ct = default) =>
        _mx.DigitalIOInitAndEnableEventAsync((ulong)_logic, Mask.ToArray(), (ulong)(withTimestamp ? 1 : 0), 0, 0, 0, ct);
    /// <summary>
    /// Sends the stored logic and the full mask in one call; a timestamp flag of 1 attaches event
    /// time, 0 omits it.
    /// </summary>
    public void EnableDigitalInterrupt(bool withTimestamp = true) => EnableDigitalInterruptAsync(withTimestamp).GetAwaiter().GetResult();

    /// <summary>Disables digital interrupts and releases the event resources.</summary>
    public Task DisableDigitalInterruptAsync(uint option = 0, CancellationToken ct = default) =>
        _mx.DigitalIODisableAndReleaseEventAsync(option, ct);
    /// <summary>
    /// Does not reset the local logic or mask, so a later enable reuses them.
    /// </summary>
    public void DisableDigitalInterrupt(uint option = 0) => DisableDigitalInterruptAsync(option).GetAwaiter().GetResult();
}
