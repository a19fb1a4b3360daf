/*
 * Signs a user in by phone login and password through the authentication service, which is reached
 * through an IOffline wrapper, and then stores the user locally. For a new login, the returned
 * profile supplies the id and name of the local user. A user already stored under that login only
 * gets a freshly encrypted password.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;
using FluentValidation;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.UseCases.Users.Authenticate;

internal class AuthenticateUserCommandHandler : ICommandHandler<AuthenticateUserCommand, User>
{
    private readonly IUsersRepository _users;
    private readonly IOffline<IAuthenticationService> _authentication;
    private readonly IPasswordEncryptor _passwordEncryptor;
    private readonly ILogger<AuthenticateUserCommandHandler> _logger;

    public AuthenticateUserCommandHandler(
        IUsersRepository users,
        IOffline<IAuthenticationService> authentication,
        IPasswordEncryptor passwordEncryptor,
        ILogger<AuthenticateUserCommandHandler> logger)
    {
        _users = users;
        _authentication = authentication;
        _passwordEncryptor = passwordEncryptor;
        _logger = logger;
    }

    public async Task<Result<User>> Handle(AuthenticateUserCommand request, CancellationToken cancellationToken)
    {
        // The authenticate call is passed as a delegate, so the IOffline wrapper decides how it
        // runs. Its outcome comes back inside OperationExecutionResult, whose Data holds the
        // profile.
        Result<OperationExecutionResult<IAuthenticationService.UserProfile>> loginResult =
            await _authentication.Execute(authenticationService =>
                authenticationService.Authenticate(request.Login, request.Password, cancellationToken), cancellationToken);

        // A failed login stops here before any repository access, and its error is re-typed to
        // Result<User>.
        if (loginResult.IsFailure)
            return loginResult.ConvertFailure<User>();

        IAuthenticationService.UserProfile userProfile = loginResult.Value.Data;

        User user = await SaveOrReplace(userProfile, request.Login, request.Password, cancellationToken);
        return user;
    }

    private async Task<User> SaveOrReplace(
        IAuthenticationService.UserProfile userProfile,
        Phone login,
        string password,
        CancellationToken cancellationToken)
    {
        User? existingUser = await _users.GetByLogin(login, cancellationToken);

        // First login with this phone: the user is built from the profile's id and name, with the
        // password encrypted, and then saved.
        if (existingUser is null)
        {
            string encryptedPassword = _passwordEncryptor.Encrypt(password);

            User user = new(userProfile.UserId, login, encryptedPassword, userProfile.Name);
            await _users.Save(user, ct: cancellationToken);
            return user;
        }

        // Known login: only the stored password is replaced, and the id and name from the new
        // profile are not applied.
        existingUser.SetPassword(_passwordEncryptor.Encrypt(password));
        await _users.Update(existingUser, ct: cancellationToken);
        return existingUser;
    }
}
