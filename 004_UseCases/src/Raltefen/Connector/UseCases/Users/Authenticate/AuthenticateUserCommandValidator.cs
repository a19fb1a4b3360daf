/*
 * Validation rules for the authenticate command: both the login and the password must be
 * non-empty.
 */
using Raltefen.Connector.Domain.Entities;
using FluentValidation;

namespace Raltefen.Connector.UseCases.Users.Authenticate;

internal class AuthenticateUserCommandValidator : AbstractQueryValidator<AuthenticateUserCommand, User>
{
    public AuthenticateUserCommandValidator()
    {
        RuleFor(x => x.Login).NotEmpty();
        RuleFor(x => x.Password).NotEmpty();
    }
}
