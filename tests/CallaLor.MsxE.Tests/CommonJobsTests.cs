using CallaLor.MsxE.Soap;
using MsxeDevice;
using Xunit;

namespace CallaLor.MsxE.Tests;

public class CommonJobsTests
{
    [Theory]
    [InlineData("MSX-E1701", MsxeDeviceModel.Msxe1701)]
    [InlineData("MSX-E1516", MsxeDeviceModel.Msxe1516)]
    [InlineData("MSX-E3701", MsxeDeviceModel.Msxe3701)]
    [InlineData("MSX-E3011", MsxeDeviceModel.Msxe3011)]
    public async Task OpenModule_DetectsModelAndProbesCapabilities(string model, MsxeDeviceModel expected)
    {
        using var module = StandIn.Start(model);
        await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(module.Endpoint);
        Assert.Equal(expected, device.Capabilities.Model);
        var info = device.GetDeviceInformation();
        Assert.Equal((model, module.Endpoint), (info.ModuleType, info.Endpoint));
        Assert.Equal(model.ToLowerInvariant(), info.Hostname);
    }
}
