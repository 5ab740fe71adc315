/*
 * Forwards module-temperature reads and warning-level settings to a MsxeCommonSoapClient, pairing
 * each Async call with a blocking twin.
 */
using CallaLor.MsxE.Soap;
namespace CallaLor.MsxE;
/// <summary>
/// Wraps *ModuleTemperature* common APIs.
/// </summary>
public sealed class SystemTemperature
{
private readonly MsxeCommonSoapClient _common;
internal SystemTemperature(MsxeCommonSoapClient common) => _common = common;
/// <summary>
/// The ModuleTemperature reply is returned as received. The option has no default here.
/// </summary>
public Task<ModuleTemperature> GetModuleTemperatureValueAndStatusAsync(uint option, CancellationToken ct = default) => _common.GetModuleTemperatureValueAndStatusAsync(option, ct);
public ModuleTemperature GetModuleTemperatureValueAndStatus(uint option) => GetModuleTemperatureValueAndStatusAsync(option).GetAwaiter().GetResult();
/// <summary>
/// Minimum and maximum are forwarded as given and are not compared with each other here.
/// </summary>
public Task SetModuleTemperatureWarningLevelsAsync(double minimalWarningLevel, double maximalWarningLevel, ulong option, CancellationToken ct = default) => _common.SetModuleTemperatureWarningLevelsAsync(minimalWarningLevel, maximalWarningLevel, option, ct);
public void SetModuleTemperatureWarningLevels(double minimalWarningLevel, double maximalWarningLevel, ulong option) => SetModuleTemperatureWarningLevelsAsync(minimalWarningLevel, maximalWarningLevel, option).GetAwaiter().GetResult();
}
