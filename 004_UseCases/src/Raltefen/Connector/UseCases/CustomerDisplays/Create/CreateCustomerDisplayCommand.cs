/*
 * Request to create a customer display from a name, model and type, with optional USB settings;
 * its attribute registers CreateCustomerDisplayNameValidator as a scoped service.
 */
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.Enums;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.CustomerDisplays.Create;

[ServiceRegistration(typeof(CreateCustomerDisplayNameValidator), ServiceLifetime.Scoped, 0)]
public record CreateCustomerDisplayCommand(
    string Name,
    CustomerDisplayModel Model,
    CustomerDisplayType Type) : ICommand
{
    /// <summary>
    /// Set through an object initializer rather than the positional parameters, and stays null when
    /// left out.
    /// </summary>
    public UsbCustomerDisplaySettings? UsbCustomerDisplay { get; init; }
}
