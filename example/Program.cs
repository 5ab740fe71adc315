// Opens a module, prints what it is and one status snapshot.
using CallaLor.MsxE;

// With no argument the client uses port 5555 on loopback.
var endpoint = args.Length > 0 ? args[0] : "http://127.0.0.1:5555/";
// await using disposes the device asynchronously when the top-level program ends.
await using var device = await DeviceDiscovery.GetDeviceFromIdAsync(endpoint);

Console.WriteLine(device.GetDeviceInformation());
Console.WriteLine(device.Capabilities);

var snapshot = await device.ReadStatusAsync();
Console.WriteLine(snapshot);
if (snapshot.DigitalIo is { } digital)
    Console.WriteLine($"digital inputs 0x{digital.AllChannels:X4}, short-circuit 0x{digital.ShortCircuitStatus:X4}");
// Null counters become an empty loop through ?? [].
foreach (var counter in snapshot.Counters?.Counters ?? [])
    Console.WriteLine($"counter {counter.Index}: {counter.Value} at {counter.Timestamp} us");
if (snapshot.Transducer is { } transducer)
    Console.WriteLine($"transducer values: {string.Join(", ", transducer.Values)}");
// Zip pairs each channel with its value and stops at the shorter of the two lists.
if (snapshot.AnalogInput is { } analog)
    Console.WriteLine($"analog inputs: {string.Join(", ", analog.Channels.Zip(analog.Values, (c, v) => $"{c}: {v.Value:F3} {v.Unit}"))}");
