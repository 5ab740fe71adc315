// Stand-in for an MSX-E module (not the device). It serves the module's SOAP 1.1 service and its
// TCP data port on 127.0.0.1 so the library's jobs run against an endpoint. Every answer is
// computed from the stand-in's own state and the request. This class is the SOAP dispatch: it
// decodes each request with the library's own message contract (RPC/encoded) and hands it to the
// port object that keeps that port's state; CommonPort, Port17xx, Port1516, Port370x, Port301x
// hold the state and DataPort serves the data stream.
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml;
using CallaLor.MsxE.Soap.Generated;

namespace MsxeDevice;

public sealed class StandIn : IDisposable
{
    private static readonly XmlSerializerFormatAttribute Format = new()
    {
        Style = OperationFormatStyle.Rpc, Use = OperationFormatUse.Encoded, SupportFaults = true,
    };

    /// <summary>(wrapper namespace, operation) → the port's namespace and the request and response types.</summary>
    private static readonly Dictionary<(string Ns, string Op), (string Port, Type Request, Type Response)> Operations = BuildOperations();

    private readonly HttpListener _http = new();
    private readonly Dictionary<string, object> _ports = new();
    private readonly HashSet<string> _clients = new();
    private readonly CancellationTokenSource _cts = new();

    /// <summary>Guards every port's state: SOAP calls and the data port take it in turn.</summary>
    internal object Sync { get; } = new();

    /// <summary>Module clock: uptime and every computed waveform count from here.</summary>
    internal System.Diagnostics.Stopwatch Clock { get; private set; } = System.Diagnostics.Stopwatch.StartNew();

    public string ModuleType { get; }
    public int SoapPort { get; }
    public int DataPort => Data.Port;
    public string Endpoint => $"http://127.0.0.1:{SoapPort}/";

    internal CommonPort Common { get; }
    internal object ModelPort { get; private set; } = null!;
    internal DataPort Data { get; }

    /// <summary>The clients that have called the module, for GetClientConnections.</summary>
    internal string ClientConnections { get { lock (_clients) return string.Join(", ", _clients.Order()); } }

    private StandIn(string moduleType, int soapPort, int dataPort)
    {
        ModuleType = moduleType;
        Common = new CommonPort(this);
        ResetModelPort();
        Data = new DataPort(this, dataPort);
        SoapPort = soapPort != 0 ? soapPort : FreePort();
        _http.Prefixes.Add(Endpoint);
        _http.Start();
        _ = Task.Run(ServeAsync);
    }

    /// <summary>
    /// Starts one model (MSX-E1701, MSX-E1516, MSX-E3701 or MSX-E3011) on 127.0.0.1; a port of 0
    /// takes a free one. The ports it listens on are <see cref="SoapPort"/> and <see cref="DataPort"/>.
    /// </summary>
    public static StandIn Start(string model, int soapPort = 0, int dataPort = 0)
    {
        if (PortOf(model) is null)
            throw new ArgumentException($"Unknown model '{model}': MSX-E1701, MSX-E1516, MSX-E3701 or MSX-E3011.", nameof(model));
        return new StandIn(model.ToUpperInvariant(), soapPort, dataPort);
    }

    private static string? PortOf(string model) => model.ToUpperInvariant() switch
    {
        "MSX-E1701" => "MSXE17xx",
        "MSX-E1516" => "MSXE1516",
        "MSX-E3701" => "MX370x",
        "MSX-E3011" => "MSXE301x",
        _ => null,
    };

    /// <summary>A new model port: the state of its I/O functions starts over.</summary>
    internal void ResetModelPort()
    {
        ModelPort = PortOf(ModuleType) switch
        {
            "MSXE17xx" => new Port17xx(this),
            "MSXE1516" => new Port1516(this),
            "MX370x" => new Port370x(this),
            _ => new Port301x(this),
        };
        _ports.Clear();
        _ports["MXCommon"] = Common;
        _ports[PortOf(ModuleType)!] = ModelPort;
    }

    /// <summary>Reboot: the model port's state and the uptime start over, and the data server restarts.</summary>
    internal void Reboot()
    {
        ResetModelPort();
        Clock = System.Diagnostics.Stopwatch.StartNew();
        Data.Restart();
    }

    /// <summary>Seconds and microseconds of the module clock, as the data stream and counters stamp them.</summary>
    internal (uint Seconds, uint Microseconds) Timestamp()
    {
        var us = (ulong)(Clock.Elapsed.Ticks / 10);
        return ((uint)(us / 1_000_000), (uint)(us % 1_000_000));
    }

    private static int FreePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    private static Dictionary<(string, string), (string, Type, Type)> BuildOperations()
    {
        var table = new Dictionary<(string, string), (string, Type, Type)>();
        foreach (var contract in typeof(MXCommonPortType).Assembly.GetTypes()
                     .Where(t => t.IsInterface && t.GetCustomAttribute<ServiceContractAttribute>() is not null))
        {
            var port = contract.GetCustomAttribute<ServiceContractAttribute>()!.Namespace!.Split('/')[^1].Replace(".xsd", "");
            foreach (var method in contract.GetMethods())
            {
                var request = method.GetParameters()[0].ParameterType;
                var wrapper = request.GetCustomAttribute<MessageContractAttribute>()!;
                table[(wrapper.WrapperNamespace, wrapper.WrapperName)] = (port, request, method.ReturnType.GetGenericArguments()[0]);
            }
        }
        return table;
    }

    private async Task ServeAsync()
    {
        while (!_cts.IsCancellationRequested)
        {
            HttpListenerContext context;
            try { context = await _http.GetContextAsync().ConfigureAwait(false); }
            catch (Exception) { return; } // listener stopped
            _ = Task.Run(() => Answer(context));
        }
    }

    private void Answer(HttpListenerContext context)
    {
        lock (_clients) _clients.Add(context.Request.RemoteEndPoint.Address.ToString());
        Message reply;
        try
        {
            using var body = new MemoryStream();
            context.Request.InputStream.CopyTo(body);
            reply = Dispatch(body.ToArray());
        }
        catch (Exception ex)
        {
            reply = Fault(ex.InnerException?.Message ?? ex.Message);
        }
        reply.Headers.Action = null; // a module answers with no addressing header
        var response = context.Response;
        response.StatusCode = reply.IsFault ? 500 : 200;
        response.ContentType = "text/xml; charset=utf-8";
        using (var writer = XmlWriter.Create(response.OutputStream, new XmlWriterSettings { Encoding = new System.Text.UTF8Encoding(false) }))
            reply.WriteMessage(writer);
        response.Close();
    }

    private Message Dispatch(byte[] body)
    {
        using var reader = XmlReader.Create(new MemoryStream(body));
        var buffer = Message.CreateMessage(reader, int.MaxValue, MessageVersion.Soap11).CreateBufferedCopy(int.MaxValue);
        string ns, op;
        using (var contents = buffer.CreateMessage().GetReaderAtBodyContents())
        {
            contents.MoveToContent();
            (ns, op) = (contents.NamespaceURI, contents.LocalName);
        }
        if (!Operations.TryGetValue((ns, op), out var operation))
            return Fault($"Unknown operation {ns}:{op}.");
        object port;
        lock (Sync)
            if (!_ports.TryGetValue(operation.Port, out port!))
                return Fault($"{ModuleType} does not serve {operation.Port}:{op}.");
        var handler = port.GetType().GetMethod(op, [operation.Request]);
        if (handler is null)
            return Fault($"{ModuleType} does not serve {operation.Port}:{op}.");
        var request = Converter(operation.Request, ns).FromMessage(buffer.CreateMessage());
        object response;
        lock (Sync) response = handler.Invoke(port, [request])!;
        return Converter(operation.Response, ns).ToMessage(response, MessageVersion.Soap11);
    }

    private static TypedMessageConverter Converter(Type contract, string ns)
        => TypedMessageConverter.Create(contract, "", ns, Format);

    private static Message Fault(string reason)
        => Message.CreateMessage(MessageVersion.Soap11, new FaultCode("Client"), reason, "");

    public void Dispose()
    {
        _cts.Cancel();
        _http.Close();
        Data.Dispose();
    }
}
