using System.ServiceModel;
using System.ServiceModel.Channels;

namespace CallaLor.MsxE.Soap;

/// <summary>
/// Builds a WCF <see cref="Binding"/> + <see cref="EndpointAddress"/> pair from a
/// wizard endpoint string such as <c>http://host:5555/MsxE/MsxEWebService</c>.
/// The pieces are exposed so the generated proxy can be built from them.
/// </summary>
public static class MsxeChannelFactory
{
    /// <summary>MsxE SOAP endpoints use port 5555 when the wizard string omits an explicit port.</summary>
    public const int DefaultSoapPort = 5555;

    /// <summary>
    /// Normalises a wizard-supplied endpoint string to the exact URI WCF needs:
    /// strips the <c>username@password</c> userinfo portion the wizard stores, keeps a typed
    /// scheme, and prepends <c>http://</c> when the scheme is missing.
    /// </summary>
    public static System.Uri NormalizeEndpoint(string endpoint)
    {
        // The userinfo runs to the last '@' before the path, so a password is cut away with the
        // user name; the scheme in front of it stays.
        var schemeEnd = endpoint.IndexOf("://", System.StringComparison.Ordinal);
        var hostStart = schemeEnd >= 0 ? schemeEnd + 3 : 0;
        var pathStart = endpoint.IndexOf('/', hostStart);
        var userInfoEnd = (pathStart >= 0 ? endpoint[..pathStart] : endpoint).LastIndexOf('@');
        var stripped = userInfoEnd >= hostStart
            ? endpoint[..hostStart] + endpoint[(userInfoEnd + 1)..]
            : endpoint;

        // The prefix test is case-insensitive and also lets "https" through unchanged.
        if (!stripped.StartsWith("http", System.StringComparison.OrdinalIgnoreCase))
        {
            stripped = "http://" + stripped;
        }

        var builder = new System.UriBuilder(stripped);
        // The string is inspected instead of builder.Port because UriBuilder reports 80 for http
        // whether or not a port was typed.
        if (!HasExplicitPort(stripped))
        {
            builder.Port = DefaultSoapPort;
        }

        if (string.IsNullOrEmpty(builder.Path) || builder.Path == "/")
        {
            builder.Path = "/";
        }

        return builder.Uri;
    }

    private static bool HasExplicitPort(string uriString)
    {
        var schemeEnd = uriString.IndexOf("://", System.StringComparison.Ordinal);
        // Without "://" the authority is taken from the start of the string.
        var authorityStart = schemeEnd >= 0 ? schemeEnd + 3 : 0;
        var authorityEnd = uriString.IndexOf('/', authorityStart);
        var authority = authorityEnd < 0
            ? uriString[authorityStart..]
            : uriString[authorityStart..authorityEnd];

        var userInfoEnd = authority.IndexOf('@');
        if (userInfoEnd >= 0)
        {
            authority = authority[(userInfoEnd + 1)..];
        }

        var ipv6End = authority.LastIndexOf(']');
        // Searching only after the last ']' keeps colons inside an IPv6 literal from counting, so
        // "[::1]:8080" finds the port but "[::1]" does not.
        var portMarker = authority.IndexOf(':', ipv6End >= 0 ? ipv6End : 0);
        // A colon must be followed by a digit, so "host:" still receives the default port.
        return portMarker >= 0
            && portMarker < authority.Length - 1
            && char.IsDigit(authority[portMarker + 1]);
    }

    /// <summary>
    /// Creates a <see cref="BasicHttpBinding"/> — classic <c>http://</c> WCF over plain text,
    /// the MsxE back-end SOAP target, or over TLS for an <c>https://</c> endpoint, with the
    /// message-size, proxy, and timeout settings taken from the options.
    /// </summary>
    internal static Binding CreateBinding(MsxeClientOptions options, bool https = false) =>
        new BasicHttpBinding(https ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
    {
        MaxReceivedMessageSize = options.MaxReceivedMessageSizeBytes,
        OpenTimeout = options.Timeout,
        CloseTimeout = options.Timeout,
        SendTimeout = options.Timeout,
        ReceiveTimeout = options.Timeout,
        UseDefaultWebProxy = options.UseProxy,
    };

    /// <summary>Builds both <see cref="Binding"/> and <see cref="EndpointAddress"/> in one call.</summary>
    internal static (Binding Binding, EndpointAddress Address) Build(string endpoint, MsxeClientOptions options)
    {
        var address = NormalizeEndpoint(endpoint);
        return (CreateBinding(options, address.Scheme == System.Uri.UriSchemeHttps), new EndpointAddress(address));
    }
}
