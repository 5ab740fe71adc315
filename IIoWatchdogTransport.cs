using System.Threading;
using System.Threading.Tasks;
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>
/// IO-Watchdog service of the MSXE17xx and MSXE1516 SOAP ports.
/// </summary>
internal interface IIoWatchdogTransport
{
    /// <summary>
    /// Options are passed through unchanged; their meaning is decided by the device service.
    /// </summary>
    Task IOWatchdogInitAndStartAsync(ulong timeBase, ulong timeValue, ulong option1, ulong option2, CancellationToken ct = default);
    /// <summary>
    /// The option value is forwarded to the device as given.
    /// </summary>
    Task IOWatchdogStopAndReleaseAsync(ulong option, CancellationToken ct = default);
    Task<IoWatchdogStatus> IOWatchdogGetStatusAndValueAsync(ulong option, CancellationToken ct = default);
}
