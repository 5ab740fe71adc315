// Stand-in for an MSX-E module (not the device): the I/O watchdog that the MSX-E1701 and MSX-E1516
// ports both keep. Time base 0 µs, 1 ms, 2 s; status bit 0 running, bit 1 run down once the time
// has passed on the module clock.
using static MsxeDevice.CommonPort;

namespace MsxeDevice;

internal sealed class IoWatchdog(StandIn module)
{
    private (TimeSpan Start, TimeSpan Time, ulong TimeBase)? _run;

    /// <summary>A time in a time base: 0 µs, 1 ms, 2 s.</summary>
    internal static TimeSpan Duration(ulong timeBase, ulong value) => timeBase switch
    {
        0 => TimeSpan.FromMicroseconds(value),
        1 => TimeSpan.FromMilliseconds(value),
        _ => TimeSpan.FromSeconds(value),
    };

    internal int Start(ulong timeBase, ulong timeValue)
    {
        if (timeBase > 2 || timeValue is 0 or > 0xFFFF) return BadArgument;
        if (_run is not null) return Busy;
        _run = (module.Clock.Elapsed, Duration(timeBase, timeValue), timeBase);
        return Ok;
    }

    internal int Stop()
    {
        if (_run is null) return NotRunning;
        _run = null;
        return Ok;
    }

    /// <summary>The status and the time left, in the time base set; (0, 0) when not started.</summary>
    internal (ulong Status, ulong Value) Read()
    {
        if (_run is not { } w) return (0, 0);
        var left = w.Time - (module.Clock.Elapsed - w.Start);
        if (left <= TimeSpan.Zero) return (2, 0);
        var value = w.TimeBase switch { 0 => left.TotalMicroseconds, 1 => left.TotalMilliseconds, _ => left.TotalSeconds };
        return (1, (ulong)Math.Ceiling(value));
    }
}
