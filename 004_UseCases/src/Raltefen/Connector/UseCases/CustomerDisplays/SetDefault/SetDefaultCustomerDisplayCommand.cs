/*
 * Declares a command record that carries one Guid Id and ties it to its handler, which the
 * dependency injection container creates once per scope.
 */
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.DependencyInjection;
namespace Raltefen.Connector.UseCases.CustomerDisplays.SetDefault;

[ServiceRegistration(typeof(SetDefaultCustomerDisplayCommandHandler), ServiceLifetime.Scoped, 0)]
public record SetDefaultCustomerDisplayCommand(Guid Id) : ICommand;
