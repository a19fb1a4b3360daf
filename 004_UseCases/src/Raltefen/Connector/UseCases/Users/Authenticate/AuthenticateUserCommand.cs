/*
 * Declares the command carrying a phone login and password for user authentication, and registers
 * its validator as a scoped service.
 */
namespace Raltefen.Connector.UseCases.Users.Authenticate;

using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Microsoft.Extensions.DependencyInjection;

[ServiceRegistration(typeof(AuthenticateUserCommandValidator), ServiceLifetime.Scoped, 0)]
public record AuthenticateUserCommand(Phone Login, string Password) : ICommand<User>;
