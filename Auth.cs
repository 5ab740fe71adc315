using System.Threading;
using System.Threading.Tasks;
using CallaLor.MsxE.Soap;

namespace CallaLor.MsxE;

/// <summary>
/// Customer authentication: provision the customer key, have the device
/// test the customer ID, and change the login.
/// </summary>
public sealed class Auth
{
    private readonly MsxeCommonSoapClient _common;

    /// <summary>
    /// Every call forwards to the common client unchanged, with no null or length checks on keys,
    /// users or passwords.
    /// </summary>
    internal Auth(MsxeCommonSoapClient common) => _common = common;

    /// <summary>
    /// Hands the device its customer key and a public key.
    /// </summary>
    public Task SetCustomerKeyAsync(byte[] key, byte[] publicKey, CancellationToken ct = default) =>
        _common.SetCustomerKeyAsync(key, publicKey, ct);

    /// <summary>Blocking form of <see cref="SetCustomerKeyAsync"/>.</summary>
    public void SetCustomerKey(byte[] key, byte[] publicKey) =>
        SetCustomerKeyAsync(key, publicKey).GetAwaiter().GetResult();

    /// <summary>
    /// Has the device test its customer ID.
    /// </summary>
    public Task<CustomerIdResult> TestCustomerIDAsync(CancellationToken ct = default) =>
        _common.TestCustomerIDAsync(ct);

    /// <summary>Blocking form of <see cref="TestCustomerIDAsync"/>.</summary>
    public CustomerIdResult TestCustomerID() =>
        TestCustomerIDAsync().GetAwaiter().GetResult();

    /// <summary>
    /// Replaces the device login with the given user and password, given
    /// the previous user and password.
    /// </summary>
    public Task ChangePasswordAsync(
        string previousUser, string previousPassword,
        string newUser, string newPassword,
        CancellationToken ct = default) =>
        _common.ChangePasswordAsync(previousUser, previousPassword,
            newUser, newPassword, ct);

    /// <summary>Blocking form of <see cref="ChangePasswordAsync"/>.</summary>
    public void ChangePassword(
        string previousUser, string previousPassword,
        string newUser, string newPassword) =>
        ChangePasswordAsync(previousUser, previousPassword,
            newUser, newPassword).GetAwaiter().GetResult();
}
