using System;

namespace CallaLor.MsxE.Soap;

/// <summary>
/// Optional overrides for the underlying WCF <c>BasicHttpBinding</c>. Every value is init-only
/// and has a default, so a caller that just needs a working binding can pass
/// <c>new MsxeClientOptions()</c>.
/// </summary>
public sealed record MsxeClientOptions
{
    /// <summary>
    /// SOAP open/close/send/receive timeout, applied as-is by
    /// <c>MsxeChannelFactory.CreateBinding</c>.
    /// </summary>
    public TimeSpan Timeout { get; init; } = TimeSpan.FromSeconds(10);

    /// <summary>Maximum reply size the SOAP stack will accept, in bytes.</summary>
    public int MaxReceivedMessageSizeBytes { get; init; } = 4 * 1024 * 1024;

    /// <summary>Use the machine/user proxy settings.</summary>
    public bool UseProxy { get; init; } = true;
}
