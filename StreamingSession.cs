using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>
/// A running transducer data stream: owns the data socket, a pump task that parses
/// incoming datagrams into <see cref="TransducerFrame"/>s and publishes them to
/// <see cref="FramesAsync"/> and <see cref="FrameReady"/>, and the device lifecycle
/// (<c>TransducerInitAndStartSequence</c> at start, <c>TransducerStopAndReleaseSequence</c> at stop).
/// </summary>
public sealed class StreamingSession : FrameStreamingSession<TransducerFrame>
{
    private readonly StreamingOptions _options;

    internal StreamingSession(string deviceId, global::CallaLor.MsxE.Soap.Msxe370xSoapClient mx, IDataStream stream, StreamingOptions options, int channelCount)
        : base(deviceId, stream,
            // The device sends only the channels in the mask (all channels when it is empty), at
            // most the 16 of its channel list.
            new TransducerFrameParser(Math.Min(16, options.ChannelMask != 0 ? System.Numerics.BitOperations.PopCount(options.ChannelMask) : channelCount), options.DataFormat),
            ct => StartSequenceAsync(mx, options, channelCount, ct), () => mx.TransducerStopAndReleaseSequenceAsync(),
            options.BufferCapacityFrames)
    {
        _options = options;
    }

    /// <summary>The options this session was started with.</summary>
    public StreamingOptions Options => _options;

    private static async Task StartSequenceAsync(global::CallaLor.MsxE.Soap.Msxe370xSoapClient mx, StreamingOptions options, int channelCount, CancellationToken ct)
    {
        // An all-zero mask falls back to channels 0..channelCount-1; at most 16 indices reach the
        // device array, and the returned count is how many did.
        var (channelList, count) = BuildChannelList(options.ChannelMask, channelCount);
        var ti = await mx.TransducerGetTypeInformationAsync(0UL, ct).ConfigureAwait(false);
        // Sequencer entries are parked server-side from here until the matching stop.
        await mx.TransducerInitAndStartSequenceAsync(
            ti.SelectionIndex, count, channelList,
            10, 0, 0, 0, 0, 0, 0, 0, 0, 0,
            (ulong)(uint)options.DataFormat,
            0, 0, 0, ct).ConfigureAwait(false);
    }

    private static (global::CallaLor.MsxE.Soap.Generated.unsignedLong16FixedArray Array, ulong Count) BuildChannelList(uint channelMask, int channelCount)
    {
        var list = new List<ulong>();
        // Only mask bits 0-31 are inspected, in ascending order, so channel indices are sorted.
        for (int i = 0; i < 32; i++)
            if ((channelMask & (1u << i)) != 0) list.Add((ulong)i);
        if (list.Count == 0)
            for (int i = 0; i < channelCount; i++) list.Add((ulong)i);
        var arr = new ulong[16];
        for (int i = 0; i < list.Count && i < arr.Length; i++) arr[i] = list[i];
        return (new global::CallaLor.MsxE.Soap.Generated.unsignedLong16FixedArray { ulValue = arr }, (ulong)Math.Min(list.Count, arr.Length));
    }
}
