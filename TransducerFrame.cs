namespace CallaLor.MsxE;

/// <summary>One decoded transducer datagram.</summary>
/// <param name="Values">One value per configured channel (raw device ticks, AD bits or engineering units; see <see cref="StreamingOptions.DataFormat"/>).</param>
/// <param name="Timestamp">Device timestamp.</param>
/// <param name="SequenceCounter">The datagram sequence counter.</param>
public readonly record struct TransducerFrame(ulong[] Values, ulong Timestamp, uint SequenceCounter);
