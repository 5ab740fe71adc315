using System;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>
/// Opens a connection to a device by its ID.
/// </summary>
public static class DeviceDiscovery
{
    /// <summary>
    /// Connects to the device and probes which of its interfaces it exposes.
    /// Dispose the returned <see cref="Device"/> to close the connection.
    /// </summary>
    public static async Task<Device> GetDeviceFromIdAsync(
        string id, MsxeClientOptions? options = null, CancellationToken ct = default)
    {
        // Every client is built against the same ID before any probing, so one failed probe leaves
        // nothing half-constructed outside the device.
        var device = Device.Create(
            new MsxeCommonSoapClient(id, options),
            new Msxe370xSoapClient(id, options),
            new Msxe17xxSoapClient(id, options),
            new Msxe1516SoapClient(id, options),
            new Msxe301xSoapClient(id, options),
            id);
        try
        {
            await device.InitializeAsync(ct).ConfigureAwait(false);
        }
        catch
        {
            // A failed initialization still disposes the device so its clients do not outlive the
            // call; the original exception is rethrown unchanged.
            await SafeClose(device).ConfigureAwait(false);
            throw;
        }
        return device;
    }

    private static async Task SafeClose(Device device)
    {
        // Errors while closing are dropped so they never replace the exception that made the
        // connect fail.
        try { await device.DisposeAsync().ConfigureAwait(false); }
        catch { /* best effort */ }
    }
}
