using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.CustomerDisplays.UpdateSettings
{
    /// <summary>
    /// Registers UpdateSettingsCommandValidator for this command, so name and existence checks run
    /// before the handler.
    /// </summary>
    [ServiceRegistration(typeof(UpdateSettingsCommandValidator), ServiceLifetime.Scoped, 0)]
    public record UpdateSettingsCommand(
          Guid Id
        , string Name
        , CustomerDisplayModel Model
        , CustomerDisplayType Type
        ) : ICommand
    {
        /// <summary>
        /// Null when the display has no USB settings to apply.
        /// </summary>
        public UsbCustomerDisplaySettings? UsbCustomerDisplay { get; init; }
    }
}
