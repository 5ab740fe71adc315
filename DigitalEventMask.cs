using System;
using System.Threading.Channels;
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>
/// Holds one condition byte per digital channel; the channel count must be at least one.
/// </summary>
public sealed class DigitalEventMask(int channelCount)
{
    private readonly byte[] _codes = channelCount <= 0
        ? throw new ArgumentOutOfRangeException(nameof(channelCount), channelCount,
            "A digital event mask needs at least one channel.")
        : new byte[channelCount];

    public int ChannelCount => _codes.Length;

    /// <summary>The condition code a mask byte stands for.</summary>
    public static byte ToDeviceCode(DigitalEventType type) => type switch
    {
        DigitalEventType.Unused => 0,
        DigitalEventType.OnZero => 1,
        DigitalEventType.FallingEdge => 1,
        DigitalEventType.OnOne => 2,
        DigitalEventType.RisingEdge => 2,
        DigitalEventType.AnyEdge => 3,
        _ => throw new ArgumentOutOfRangeException(nameof(type), type, "Unknown digital event type."),
    };

    public void SetChannel(byte channel, DigitalEventCondition condition)
    {
        if (channel >= _codes.Length)
            throw new ArgumentOutOfRangeException(nameof(channel), channel,
                $"This mask covers channels 0-{_codes.Length - 1}.");
        // The condition is stored as its raw byte, with no check that it is nonzero.
        _codes[channel] = (byte)condition;
    }

    public void SetChannels(uint channels, DigitalEventCondition condition)
    {
        // Bits at or above the channel count are ignored, so a mask of 0xFFFFFFFF on an
        // eight-channel mask sets only channels 0 to 7; channels from 32 up lie outside the bits
        // and are left as they are.
        for (int c = 0; c < _codes.Length && c < 32; c++)
            if ((channels & (1u << c)) != 0) _codes[c] = (byte)condition;
    }

    public byte[] ToArray()
    {
        // An all-zero mask is refused here rather than sent, since the device rejects it with
        // error -5.
        if (Array.TrueForAll(_codes, c => c == 0))
            throw new InvalidOperationException(
                "A digital event mask must select at least one channel; the " +
                "device rejects an all-zero mask with error -5.");
        return (byte[])_codes.Clone();  // a copy, so it cannot be edited while armed
    }
}
