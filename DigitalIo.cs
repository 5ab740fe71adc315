using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>
/// The digital I/O family. The digital value and interrupt operations are common to all MSXE
/// digital instruments. The <b>input filter</b> and <b>port configuration</b> operations are of the MSX-E 1516;
/// the short-circuit detection operations are of the MSX-E 1616 only. All of
/// those are exposed here and raise
/// <see cref="MsxeException.FeatureNotAvailable(string,string)"/> on other devices. Reached as
/// <c>Device.Digital.IO</c>.
/// </summary>
public sealed class DigitalIo
{
    /// <summary>
    /// Transport for the shared digital operations that every digital instrument supports.
    /// </summary>
    private readonly IDigitalIoTransport _mx;

    /// <summary>The concrete SOAP client, kept for the MSX-E 1516 port-configuration operations.</summary>
    private readonly Msxe1516SoapClient? _msxe1516;

    /// <summary>
    /// A null msxe1516 client turns every 1516-only operation into a FeatureNotAvailable error.
    /// </summary>
    internal DigitalIo(IDigitalIoTransport mx, Msxe1516SoapClient? msxe1516 = null)
    {
        _mx = mx;
        _msxe1516 = msxe1516;
    }

    /// <summary>
    /// The MSX-E 1516 client, or <see cref="MsxeException.FeatureNotAvailable(string,string)"/>
    /// when the device is a different instrument.
    /// </summary>
    private Msxe1516SoapClient Require1516(string operation) =>
        _msxe1516 ?? throw MsxeException.FeatureNotAvailable("Digital.IO." + operation, "this device (MSX-E 1516 only)");

    /// <summary>Reads the digital value of one input channel.</summary>
    public async Task<bool> ReadSingleDigitalInputAsync(byte channel, CancellationToken ct = default)
    {
        // Any non-zero value counts as high.
        var raw = await _mx.DigitalIOReadChannelValueAsync(channel, ct).ConfigureAwait(false);
        return raw != 0;
    }
    /// <summary>
    /// Blocking wrapper.
    /// </summary>
    public bool ReadSingleDigitalInput(byte channel) => ReadSingleDigitalInputAsync(channel).GetAwaiter().GetResult();

    /// <summary>Reads the bit pattern of all inputs (bit = channel).</summary>
    public Task<uint> ReadAllDigitalInputAsync(CancellationToken ct = default) =>
        _mx.DigitalIOReadAllChannelsValueAsync(ct);
    public uint ReadAllDigitalInput() => ReadAllDigitalInputAsync().GetAwaiter().GetResult();

    /// <summary>Sets the output level of one output channel.</summary>
    public Task WriteSingleDigitalOutputAsync(byte channel, bool value, CancellationToken ct = default) =>
        _mx.DigitalIOWriteChannelValueAsync(channel, value ? 1u : 0u, ct);
    public void WriteSingleDigitalOutput(byte channel, bool value) => WriteSingleDigitalOutputAsync(channel, value).GetAwaiter().GetResult();

    /// <summary>Sets a bit pattern of the output levels: channels flagged in the mask are set to high (or low) level.</summary>
    public async Task WriteAllDigitalOutputAsync(uint channels, bool value, CancellationToken ct = default)
    {
        // Read-modify-write: two separate device calls. A change made between the read and the
        // write is overwritten.
        var current = await _mx.DigitalIOReadAllChannelsValueAsync(ct).ConfigureAwait(false);
        // Example: current 0b1010, channels 0b0110. A high value gives 0b1110; a low value gives
        // 0b1000.
        var updated = value ? current | channels : current & ~channels;
        await _mx.DigitalIOWriteAllChannelsValueAsync(updated, ct).ConfigureAwait(false);
    }
    /// <summary>
    /// Channels outside the mask keep the level that was read.
    /// </summary>
    public void WriteAllDigitalOutput(uint channels, bool value) => WriteAllDigitalOutputAsync(channels, value).GetAwaiter().GetResult();

    /// <summary>Returns the number of the inputs and outputs.</summary>
    public Task<uint> DigitalIOGetNumberAsync(CancellationToken ct = default) =>
        _mx.DigitalIOGetNumberAsync(ct);
    /// <summary>
    /// Blocking wrapper.
    /// </summary>
    public uint DigitalIOGetNumber() => DigitalIOGetNumberAsync().GetAwaiter().GetResult();

    /// <summary>Configures one I/O port (24 bit) as input or output.</summary>
    public Task DigitalIOInitPortConfigurationAsync(byte port, PortDirection direction, CancellationToken ct = default) =>
        _mx.DigitalIOInitPortConfigurationAsync(port, (ulong)direction, ct);
    /// <summary>
    /// The enum is cast straight to the wire value, so its numbering must match the device codes.
    /// </summary>
    public void DigitalIOInitPortConfiguration(byte port, PortDirection direction) => DigitalIOInitPortConfigurationAsync(port, direction).GetAwaiter().GetResult();

    /// <summary>Releases the configuration of one I/O port.</summary>
    public Task DigitalIOReleasePortConfigurationAsync(byte port, CancellationToken ct = default) =>
        _mx.DigitalIOReleasePortConfigurationAsync(port, ct);
    /// <summary>
    /// Blocking wrapper.
    /// </summary>
    public void DigitalIOReleasePortConfiguration(byte port) => DigitalIOReleasePortConfigurationAsync(port).GetAwaiter().GetResult();

    /// <summary>A test of the inputs and outputs for short-circuits; the returned value is an overload bit pattern (bit = channel).</summary>
    public Task<uint> DigitalIOTestShortCircuitAsync(uint option = 0, CancellationToken ct = default) =>
        _mx.DigitalIOTestShortCircuitAsync(option, ct);
    /// <summary>
    /// Returns the overload pattern unchanged.
    /// </summary>
    public uint DigitalIOTestShortCircuit(uint option = 0) => DigitalIOTestShortCircuitAsync(option).GetAwaiter().GetResult();

    /// <summary>Rearms the channels that were in short-circuit operation.</summary>
    public Task DigitalIORearmShortCircuitAsync(uint option = 0, CancellationToken ct = default) =>
        _mx.DigitalIORearmShortCircuitAsync(option, ct);
    /// <summary>
    /// Blocking wrapper.
    /// </summary>
    public void DigitalIORearmShortCircuit(uint option = 0) => DigitalIORearmShortCircuitAsync(option).GetAwaiter().GetResult();

    /// <summary>Sets a bit pattern of the output levels; bits set select channels to high level see <see cref="WriteAllDigitalOutputAsync"/>.</summary>
    public Task DigitalIOWriteAllChannelsValueAsync(uint pattern, CancellationToken ct = default) =>
        _mx.DigitalIOWriteAllChannelsValueAsync(pattern, ct);
    /// <summary>
    /// Writes the whole pattern directly with no prior read, so every output channel is set.
    /// </summary>
    public void DigitalIOWriteAllChannelsValue(uint pattern) => DigitalIOWriteAllChannelsValueAsync(pattern).GetAwaiter().GetResult();

    /// <summary>Reads the digital value of one input channel; LSB is low level, MSB is high level.</summary>
    public Task<uint> DigitalIOReadChannelValueAsync(byte channel, CancellationToken ct = default) =>
        _mx.DigitalIOReadChannelValueAsync(channel, ct);
    /// <summary>
    /// Returns the raw value; ReadSingleDigitalInput reduces it to a bool.
    /// </summary>
    public uint DigitalIOReadChannelValue(byte channel) => DigitalIOReadChannelValueAsync(channel).GetAwaiter().GetResult();

    /// <summary>Reads the bit pattern of all inputs (bit = channel, LSB channel 1).</summary>
    public Task<uint> DigitalIOReadAllChannelsValueAsync(CancellationToken ct = default) =>
        _mx.DigitalIOReadAllChannelsValueAsync(ct);
    /// <summary>
    /// Blocking wrapper.
    /// </summary>
    public uint DigitalIOReadAllChannelsValue() => DigitalIOReadAllChannelsValueAsync().GetAwaiter().GetResult();

    /// <summary>Sets the output level of one output channel; LSB is low level, MSB is high level.</summary>
    public Task DigitalIOWriteChannelValueAsync(byte channel, uint value, CancellationToken ct = default) =>
        _mx.DigitalIOWriteChannelValueAsync(channel, value, ct);
    /// <summary>
    /// The value goes out as given; WriteSingleDigitalOutput sends only 0 or 1.
    /// </summary>
    public void DigitalIOWriteChannelValue(byte channel, uint value) => DigitalIOWriteChannelValueAsync(channel, value).GetAwaiter().GetResult();

    /// <summary>Sets the filter time of the digital inputs in microseconds (16-bit value; 0 = off). Of the MSX-E 1516.</summary>
    public Task SetInputFilterTimeAsync(uint microseconds, CancellationToken ct = default)
    {
        // Checked before the capability check, so an out-of-range value throws
        // ArgumentOutOfRangeException even on a device that is not a 1516.
        if (microseconds > 65535)
        {
            throw new ArgumentOutOfRangeException(nameof(microseconds), microseconds, "The digital input filter time is a 16-bit microsecond value (0-65535, 0 = off).");
        }

        // Example: 65535 is accepted and 65536 throws. The two trailing zeros are passed as fixed
        // option values.
        return Require1516(nameof(SetInputFilterTime)).DigitalIOSetInputFilterTimeAsync(microseconds, 0, 0, ct);
    }
    /// <summary>
    /// Blocking wrapper.
    /// </summary>
    public void SetInputFilterTime(uint microseconds) => SetInputFilterTimeAsync(microseconds).GetAwaiter().GetResult();

    /// <summary>Reads the configured direction of one I/O port. Of the MSX-E 1516.</summary>
    public async Task<PortDirection> GetPortConfigurationAsync(byte port, CancellationToken ct = default) =>
        (PortDirection)await Require1516(nameof(GetPortConfiguration)).DigitalIOGetPortConfigurationAsync(port, ct).ConfigureAwait(false);
    /// <summary>
    /// The raw value is cast to PortDirection without validation, so an unexpected code becomes an
    /// undefined enum value.
    /// </summary>
    public PortDirection GetPortConfiguration(byte port) => GetPortConfigurationAsync(port).GetAwaiter().GetResult();

    /// <summary>Reads the configured direction of all I/O ports, bit-coded (bit = port, 0 = input, 1 = output). Of the MSX-E 1516.</summary>
    public Task<uint> GetAllPortsConfigurationAsync(CancellationToken ct = default) =>
        Require1516(nameof(GetAllPortsConfiguration)).DigitalIOGetAllPortsConfigurationAsync(ct);
    /// <summary>
    /// Blocking wrapper; throws FeatureNotAvailable when the device is not a 1516.
    /// </summary>
    public uint GetAllPortsConfiguration() => GetAllPortsConfigurationAsync().GetAwaiter().GetResult();
}
