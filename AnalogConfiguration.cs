using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>
/// Analog wiring and module configuration of an MSX-E 301x.
/// </summary>
public sealed class AnalogConfiguration
{
    public const int ChannelCount = 16;
    private readonly Msxe301xSoapClient _mx301x;

    internal AnalogConfiguration(Msxe301xSoapClient mx301x) =>
        _mx301x = mx301x;

    /// <summary>
    /// The physical input wiring of every channel
    /// (<c>AnalogInputGetChannelType</c>), ascending by channel.
    /// </summary>
    public async Task<IReadOnlyList<AnalogChannelType>> GetChannelTypesAsync(
        System.Threading.CancellationToken ct = default)
    {
        // Channel 0 is passed as the start; the reply length decides how many channel types are
        // returned.
        var codes = await _mx301x.AnalogInputGetChannelTypeAsync(0, ct).ConfigureAwait(false);
        var types = new AnalogChannelType[codes.Length];
        for (var channel = 0; channel < codes.Length; channel++)
            types[channel] = MapChannelType(codes[channel], channel);
        return types;
    }

    /// <summary>Blocking form of <see cref="GetChannelTypesAsync"/>.</summary>
    public IReadOnlyList<AnalogChannelType> GetChannelTypes() =>
        GetChannelTypesAsync().GetAwaiter().GetResult();

    /// <summary>
    /// One channel's wiring type.
    ///
    /// A reply that does not reach the asked channel makes the call fail
    /// instead of inventing a type.
    /// </summary>
    public async Task<AnalogChannelType> GetChannelTypeAsync(int channel, System.Threading.CancellationToken ct = default)
    {
        // The range check happens before any device call, so an invalid channel costs no round
        // trip.
        if (channel < 0 || channel >= ChannelCount)
            throw new ArgumentOutOfRangeException(nameof(channel), channel, $"Channel must be between 0 and {ChannelCount - 1}.");
        var types = await GetChannelTypesAsync(ct).ConfigureAwait(false);
        // A reply shorter than the requested channel is reported as a device error instead of
        // defaulting to voltage.
        if (channel >= types.Count)
            throw new MsxeException(
                $"AnalogInputGetChannelType answered with {types.Count} channels, " +
                $"so channel {channel} has no wiring type.", returnValue: -1);
        return types[channel];
    }

    /// <summary>Blocking form of <see cref="GetChannelTypeAsync"/>.</summary>
    public AnalogChannelType GetChannelType(int channel) =>
        GetChannelTypeAsync(channel).GetAwaiter().GetResult();

    /// <summary>
    /// The measurement configuration of a module.
    /// </summary>
    public Task<AnalogMeasureConfiguration> GetConfigurationAsync(
        int module = 0, System.Threading.CancellationToken ct = default) =>
        _mx301x.AnalogMeasureGetConfigurationAsync((ulong)module, ct);

    /// <summary>Blocking form of <see cref="GetConfigurationAsync"/>.</summary>
    public AnalogMeasureConfiguration GetConfiguration(int module = 0) =>
        GetConfigurationAsync(module).GetAwaiter().GetResult();

    /// <summary>
    /// Only codes 0 and 1 map; any other code throws with return value -1 and names the channel.
    /// </summary>
    private static AnalogChannelType MapChannelType(ulong code, int channel) => code switch
    {
        0 => AnalogChannelType.Voltage,
        1 => AnalogChannelType.Current,
        _ => throw new MsxeException(
            $"AnalogInputGetChannelType reported wiring code {code} for channel {channel}; the " +
            "MSX-E 301x interface defines only 0 (voltage) and 1 (current).",
            returnValue: -1),
    };
}
