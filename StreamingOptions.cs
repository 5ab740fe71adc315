namespace CallaLor.MsxE;

/// <summary>
/// Configures a streaming acquisition session: channel selection, data representation,
/// port and back-pressure.
/// </summary>
public sealed record StreamingOptions
{
    /// <summary>Default TCP port the device streams samples to.</summary>
    public const int DefaultStreamPort = 8989;

    /// <summary>Bitmask of the transducer channels to stream; bit N selects channel N (0-31). If no bit is set, all channels are streamed.</summary>
    public uint ChannelMask { get; init; }

    /// <summary>Representation of the streamed values (raw device ticks, AD bits or engineering units).</summary>
    public TransducerDataFormat DataFormat { get; init; } = TransducerDataFormat.RawValue;

    /// <summary>Maximum number of transducer frames buffered between the network pump and consumers; when full, the oldest frame is dropped.</summary>
    public int BufferCapacityFrames { get; init; } = 1000;

    /// <summary>TCP port the device streams to (default <see cref="DefaultStreamPort"/>).</summary>
    public int StreamPort { get; init; } = DefaultStreamPort;

    // ---- Configuration words selecting what the device streams ----

    /// <summary>Counter to configure and stream.</summary>
    public byte CounterIndex { get; init; }

    /// <summary>FIFO level set with MFCommonSetFIFO0Level.</summary>
    public ulong FifoLevel { get; init; } = 1;

    /// <summary>Timer-reload time base.</summary>
    public ulong TimeOutTimeBase { get; init; }

    /// <summary>Reload/timer value, in the time base selected by <see cref="TimeOutTimeBase"/>.</summary>
    public ulong ReloadValue { get; init; }

    /// <summary>What the streamed counts are.</summary>
    public CounterStreamMode CounterStreamMode { get; init; }

    /// <summary>Latch register written when the <see cref="LatchCondition"/> is met.</summary>
    public ulong LatchRegister { get; init; }

    /// <summary>Hardware edge trigger selection. Defaults to 1.</summary>
    public ulong HardwareTriggerEdgeSelection { get; init; } = 1;

    /// <summary>Hardware-trigger preload and output-pulse length value. Defaults to 1.</summary>
    public ulong HardwareTriggerCount { get; init; } = 1;

    /// <summary>Latch source/enable code. Defaults to 1.</summary>
    public ulong LatchSource { get; init; } = 1;

    /// <summary>Latch-condition/interrupt code.</summary>
    public ulong LatchCondition { get; init; } = 1;

    /// <summary>Counter auto mode: 0 = single-shot mode, 1 = continuous mode. Defaults to 1.</summary>
    public ulong AutoMode { get; init; } = 1;

    /// <summary>Digital compare value.</summary>
    public ulong CompareValue { get; init; }

    /// <summary>Digital compare mode (valid only when <see cref="CompareValue"/> is in use).</summary>
    public ulong CompareMode { get; init; }

    /// <summary>Counter synchronization trigger.</summary>
    public ulong SynchroTrigger { get; init; }

    /// <summary>Timing measurement interval code.</summary>
    public ulong TimingInterval { get; init; }

    /// <summary>Measurement reference actions.</summary>
    public ulong ReferenceAction { get; init; }

    /// <summary>Measurement index operation.</summary>
    public ulong IndexOperation { get; init; }

    /// <summary>Whether a sample carries a timestamp (decoded into <see cref="TransducerFrame.Timestamp"/>). Defaults to true.</summary>
    public bool EventFramesCarryTimestamp { get; init; } = true;

    // ---- Transport internals ----

    // Whether received datagrams are acknowledged.
    internal bool AcknowledgeDatagrams { get; init; } = true;

    // Number of datagrams requested per Get call.
    internal int DatagramsPerGet { get; init; } = 1;

    // Interval between polls while no cached datagram is available.
    internal TimeSpan EmptyCachePollInterval { get; init; } = TimeSpan.FromMilliseconds(5);
}
