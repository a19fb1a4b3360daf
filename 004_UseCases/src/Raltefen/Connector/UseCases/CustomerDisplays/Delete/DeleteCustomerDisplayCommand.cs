/*
 * Carries the id of the display to delete; its attribute registers DeleteCustomerDisplayPreCheck
 * as a scoped service.
 */
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.CustomerDisplays.Delete;

[ServiceRegistration(typeof(DeleteCustomerDisplayPreCheck), ServiceLifetime.Scoped, 0)]
public record DeleteCustomerDisplayCommand(Guid Id) : ICommand;
