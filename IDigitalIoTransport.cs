/*
 * Declares the asynchronous digital-IO operations: setting up and releasing a port configuration,
 * reading and writing one channel or all channels, and testing and rearming short circuits. Each
 * returns a Task and takes an optional cancellation token that defaults to none.
 */
using System.Threading;
using System.Threading.Tasks;

namespace CallaLor.MsxE;

/// <summary>
/// Digital-IO service of the MSXE17xx and MSXE1516 SOAP ports.
/// </summary>
internal interface IDigitalIoTransport
{
    Task<uint> DigitalIOGetNumberAsync(CancellationToken ct = default);
    Task DigitalIOInitPortConfigurationAsync(ulong port, ulong portConfiguration, CancellationToken ct = default);
    Task DigitalIOReleasePortConfigurationAsync(ulong port, CancellationToken ct = default);
    Task<uint> DigitalIOReadChannelValueAsync(ulong channel, CancellationToken ct = default);
    Task<uint> DigitalIOReadAllChannelsValueAsync(CancellationToken ct = default);
    Task DigitalIOWriteChannelValueAsync(ulong channel, ulong channelValue, CancellationToken ct = default);
    Task DigitalIOWriteAllChannelsValueAsync(ulong channelValue, CancellationToken ct = default);
    /// <summary>
    /// Returns the test result as a uint, while the rearm call below takes the same kind of option
    /// argument but returns no value.
    /// </summary>
    Task<uint> DigitalIOTestShortCircuitAsync(ulong option, CancellationToken ct = default);
    Task DigitalIORearmShortCircuitAsync(ulong option, CancellationToken ct = default);
}
