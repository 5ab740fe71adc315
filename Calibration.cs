/*
 * Forwards transducer calibration calls to the 370x SOAP client: starting, with or without a
 * primary connection, reading the current status, advancing a step, and breaking off. Each call
 * has an async form and a blocking synchronous form. GetStateAsync adds one step on top of the
 * status call, decoding the raw status and digital value into a CalibrationState.
 */
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>Transducer calibration, reachable as <c>Device.Analog.Calibration</c>.</summary>
public sealed class Calibration
{
    private readonly Msxe370xSoapClient _mx;

    internal Calibration(Msxe370xSoapClient mx) => _mx = mx;

    /// <inheritdoc cref="Msxe370xSoapClient.CalibrationStartAsync" />
    public Task CalibrationStartAsync(ulong transducerIndex, ulong channel, double position, CancellationToken ct = default) =>
        _mx.CalibrationStartAsync(transducerIndex, channel, position, ct);
    public void CalibrationStart(ulong transducerIndex, ulong channel, double position) => CalibrationStartAsync(transducerIndex, channel, position).GetAwaiter().GetResult();

    /// <inheritdoc cref="Msxe370xSoapClient.CalibrationStartWithPrimaryConnectionAsync" />
    public Task CalibrationStartWithPrimaryConnectionAsync(ulong transducerIndex, ulong channel, double position, ulong reserved, CancellationToken ct = default) =>
        _mx.CalibrationStartWithPrimaryConnectionAsync(transducerIndex, channel, position, reserved, ct);
    /// <summary>
    /// The reserved value is passed through unchanged; nothing here checks or defaults it.
    /// </summary>
    public void CalibrationStartWithPrimaryConnection(ulong transducerIndex, ulong channel, double position, ulong reserved) => CalibrationStartWithPrimaryConnectionAsync(transducerIndex, channel, position, reserved).GetAwaiter().GetResult();

    /// <inheritdoc cref="Msxe370xSoapClient.CalibrationGetCurrentStatusAsync" />
    public Task<CalibrationStatus> CalibrationGetCurrentStatusAsync(CancellationToken ct = default) =>
        _mx.CalibrationGetCurrentStatusAsync(ct);
    public CalibrationStatus CalibrationGetCurrentStatus() => CalibrationGetCurrentStatusAsync().GetAwaiter().GetResult();

    /// <summary>The decoded calibration state, via <see cref="CalibrationState.FromDevice"/>.</summary>
    public async Task<CalibrationState> GetStateAsync(CancellationToken ct = default)
    {
        // ConfigureAwait(false) lets the continuation run without the caller's synchronization
        // context, so the blocking GetState below does not deadlock on a single-threaded context.
        var raw = await _mx.CalibrationGetCurrentStatusAsync(ct).ConfigureAwait(false);
        // FromDevice sets a result only when the status decodes as Finished. For example, status 6
        // with digital value 1 gives AbortedByUser, while status 5 gives a null result and only
        // the raw value.
        return CalibrationState.FromDevice(raw.Status, raw.DigitalValue);
    }
    /// <summary>
    /// Blocks until the status call and the decoding finish, and rethrows any failure from the SOAP
    /// call unwrapped.
    /// </summary>
    public CalibrationState GetState() => GetStateAsync().GetAwaiter().GetResult();

    /// <inheritdoc cref="Msxe370xSoapClient.CalibrationNextStepAsync" />
    public Task CalibrationNextStepAsync(CancellationToken ct = default) =>
        _mx.CalibrationNextStepAsync(ct);
    public void CalibrationNextStep() => CalibrationNextStepAsync().GetAwaiter().GetResult();

    /// <inheritdoc cref="Msxe370xSoapClient.CalibrationBreakAsync" />
    public Task CalibrationBreakAsync(CancellationToken ct = default) =>
        _mx.CalibrationBreakAsync(ct);
    public void CalibrationBreak() => CalibrationBreakAsync().GetAwaiter().GetResult();
}
