/*
 * Command that carries an access token and a refresh token as plain strings. It is registered as
 * scoped with RemoteRefreshTokenCommandHandler.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Users.RemoteRefreshToken;

[ServiceRegistration(typeof(RemoteRefreshTokenCommandHandler), ServiceLifetime.Scoped, 0)]
public record RemoteRefreshTokenCommand(string AccessToken, string RefreshToken) : ICommand;
