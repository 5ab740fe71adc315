namespace CallaLor.MsxE;

/// <summary>
/// Configures a streaming acquisition session: channel selection, data representation,
/// port and back-pressure.
/// </summary>
public sealed record StreamingOptions
{
    /// <summary>Default TCP port the device streams samples to (MxE_Make_DataPort_Streaming).</summary>
    public const int DefaultStreamPort = 8989;

    /// <summary>Bitmask of the transducer channels to stream; bit N selects channel N (0-31). If no bit is set, all channels are streamed.</summary>
    public uint ChannelMask { get; init; }

    /// <summary>Representation of the streamed values (raw device ticks, AD bits or engineering units).</summary>
    public TransducerDataFormat DataFormat { get; init; } = TransducerDataFormat.RawValue;

    /// <summary>Maximum number of transducer frames buffered between the network pump and consumers; when full, the oldest frame is dropped.</summary>
    public int BufferCapacityFrames { get; init; } = 1000;

    /// <summary>TCP port the device streams to (default <see cref="DefaultStreamPort"/>).</summary>
    public int StreamPort { get; init; } = DefaultStreamPort;

    // ---- Configuration words selecting what the device streams (Var22..24) ----

    /// <summary>Counter to configure and stream.</summary>
    public byte CounterIndex { get; init; }

    /// <summary>Var22 mode/transmit word.</summary>
    public ulong FifoLevel { get; init; } = 1;

    /// <summary>Var23 timer-reload time base.</summary>
    public ulong TimeOutTimeBase { get; init; }

    /// <summary>Var24 reload/timer value, in the time base selected by <see cref="TimeOutTimeBase"/>.</summary>
    public ulong ReloadValue { get; init; }

    /// <summary>What the streamed counts are.</summary>
    public CounterStreamMode CounterStreamMode { get; init; }

    /// <summary>Var24 latch register written when the <see cref="LatchCondition"/> is met.</summary>
    public ulong LatchRegister { get; init; }

    /// <summary>Var24 hardware edge trigger selection. Defaults to 1.</summary>
    public ulong HardwareTriggerEdgeSelection { get; init; } = 1;

    /// <summary>Var24 hardware-trigger preload and output-pulse length value. Defaults to 1.</summary>
    public ulong HardwareTriggerCount { get; init; } = 1;

    /// <summary>Var24 latch source/enable code. Defaults to 1.</summary>
    public ulong LatchSource { get; init; } = 1;

    /// <summary>Var24 latch-condition/interrupt code.</summary>
    public ulong LatchCondition { get; init; } = 1;

    /// <summary>Var24 counter auto mode: 0 = single-shot mode, 1 = continuous mode. Defaults to 1.</summary>
    public ulong AutoMode { get; init; } = 1;

    /// <summary>Var24 digital compare value.</summary>
    public ulong CompareValue { get; init; }

    /// <summary>Var24 digital compare mode (valid only when <see cref="CompareValue"/> is in use).</summary>
    public ulong CompareMode { get; init; }

    /// <summary>Var24 counter synchronization trigger.</summary>
    public ulong SynchroTrigger { get; init; }

    /// <summary>Var24 timing measurement interval code.</summary>
    public ulong TimingInterval { get; init; }

    /// <summary>Var24 measurement reference actions.</summary>
    public ulong ReferenceAction { get; init; }

    /// <summary>Var24 measurement index operation.</summary>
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
