/*
 * Adapts the ASP.NET Core Identity password hasher to the application's password interface,
 * hashing and verifying without passing a user instance.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Services;

using Microsoft.AspNetCore.Identity;

namespace Raltefen.Connector.Tray.Services;

internal class AspNetPasswordEncryptor : IPasswordEncryptor
{
    private readonly IPasswordHasher<User> _passwordHasher;

    public AspNetPasswordEncryptor(IPasswordHasher<User> passwordHasher)
    {
        _passwordHasher = passwordHasher;
    }

    public string Encrypt(string openPassword) => _passwordHasher.HashPassword(null!, openPassword);

    /// <summary>
    /// Any result other than Failed, including SuccessRehashNeeded, counts as a match.
    /// </summary>
    public bool Verify(string hashedPassword, string openPassword) =>
        _passwordHasher.VerifyHashedPassword(null!, hashedPassword, openPassword) != PasswordVerificationResult.Failed;
}
