// Stand-in for an MSX-E module (not the device): starts one model on 127.0.0.1 and runs until stopped.
using MsxeDevice;

string model = "MSX-E1701";
int soapPort = 5555, dataPort = 8989;
for (var i = 0; i + 1 < args.Length; i += 2)
{
    switch (args[i])
    {
        case "--model": model = args[i + 1]; break;
        case "--soap-port": soapPort = int.Parse(args[i + 1]); break;
        case "--data-port": dataPort = int.Parse(args[i + 1]); break;
        default: Console.Error.WriteLine($"unknown option {args[i]}"); return 2;
    }
}

using var module = StandIn.Start(model, soapPort, dataPort);
Console.WriteLine($"{module.ModuleType} stand-in: SOAP on http://127.0.0.1:{module.SoapPort}/, data port {module.DataPort}");
var stop = new TaskCompletionSource();
Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.TrySetResult(); };
await stop.Task;
return 0;
