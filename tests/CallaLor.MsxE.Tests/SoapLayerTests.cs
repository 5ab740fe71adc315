/*
 * Checks endpoint normalization, which drops user info up to the last @ before the host, adds http
 * when no scheme is typed and adds port 5555 only when none is given. Also checks the error check,
 * which passes only 0 and otherwise throws MsxeException carrying the code and errno.
 */
using CallaLor.MsxE.Soap;
using Xunit;

namespace CallaLor.MsxE.Tests;

public class SoapLayerTests
{
    [Theory]
    [InlineData("user@module", "http://module:5555/")]
    [InlineData("admin:secret@host", "http://host:5555/")]
    [InlineData("host:8080/path", "http://host:8080/path")]
    [InlineData("HTTPS://host/", "https://host:5555/")]
    [InlineData("https://admin@secret@host/a@b", "https://host:5555/a@b")]
    [InlineData("host:", "http://host:5555/")]
    [InlineData("[::1]", "http://[::1]:5555/")]
    [InlineData("http://[::1]:8080/", "http://[::1]:8080/")]
    public void NormalizeEndpoint_StripsUserInfo_AddsSchemeAndDefaultPortOnlyWhenNoneTyped(string input, string expected)
        => Assert.Equal(new Uri(expected), MsxeChannelFactory.NormalizeEndpoint(input));

    [Fact]
    public void ThrowIfError_PassesZero_ThrowsAnyOtherValueWithItsCodes()
    {
        MsxeException.ThrowIfError(0, 99, "Op");
        foreach (var code in new[] { -3, 2 })
        {
            var ex = Assert.Throws<MsxeException>(() => MsxeException.ThrowIfError(code, 22, "Op"));
            Assert.Equal(code, ex.ReturnValue);
            Assert.Equal(22, ex.SysErrno);
            Assert.False(ex.IsConnectionFailure);
            // Device error codes, negative or positive, count neither as connection failures nor
            // as missing features.
            Assert.True(ex.IsFeatureAvailable);
        }
    }
}
