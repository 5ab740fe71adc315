using System;

namespace CallaLor.MsxE.Soap;

/// <summary>
/// Thrown when an MsxE SOAP call returns a non-zero <c>iReturnValue</c>.
/// </summary>
public sealed class MsxeException : Exception
{
    /// <summary>
    /// Only meaningful for call failures; the connection and feature-not-available factories always
    /// set it to -1, so it is not a device code there.
    /// </summary>
    public int ReturnValue { get; }
    /// <summary>
    /// Set to 0 by the connection and feature-not-available factories, so 0 here does not prove a
    /// device reported no error.
    /// </summary>
    public int SysErrno { get; }

    /// <summary>True if the error indicates the MsxE service could not be reached at all.</summary>
    public bool IsConnectionFailure { get; }

    /// <summary>
    /// True if the underlying device supports the requested feature. False when the
    /// exception represents "feature not present on this device" rather than a normal
    /// call failure. Always true for transport / connection failures.
    /// </summary>
    public bool IsFeatureAvailable { get; }

    /// <summary>
    /// Defaults describe an ordinary call failure: not a connection problem, no inner exception,
    /// feature present.
    /// </summary>
    public MsxeException(
        string message,
        int returnValue,
        int sysErrno = 0,
        bool isConnectionFailure = false,
        Exception? inner = null,
        bool isFeatureAvailable = true)
        : base(message, inner)
    {
        ReturnValue = returnValue;
        SysErrno = sysErrno;
        IsConnectionFailure = isConnectionFailure;
        IsFeatureAvailable = isFeatureAvailable;
    }

    public static void ThrowIfError(int returnValue, int sysErrno, string operation)
    {
        // Zero is the only success value; any other value, negative or positive, throws.
        if (returnValue == 0)
            return;

        throw new MsxeException(
            $"{operation} failed: iReturnValue={returnValue}, syserrno={sysErrno}",
            returnValue, sysErrno,
            isConnectionFailure: false,
            inner: null,
            isFeatureAvailable: true);
    }

    /// <summary>
    /// Wraps a transport exception; its message is appended, so the inner exception must not be
    /// null.
    /// </summary>
    public static MsxeException Connection(string operation, Exception inner)
        => new MsxeException(operation + ": connection failure — " + inner.Message,
            returnValue: -1, sysErrno: 0, isConnectionFailure: true, inner: inner,
            isFeatureAvailable: true);

    /// <summary>Build an exception representing "no such feature on this device" — distinct from connection / transport failures.</summary>
    public static MsxeException FeatureNotAvailable(string feature, string deviceModel)
        => new MsxeException(
            $"Feature '{feature}' is not available on {deviceModel}.",
            returnValue: -1, sysErrno: 0,
            isConnectionFailure: false, inner: null,
            isFeatureAvailable: false);
}
