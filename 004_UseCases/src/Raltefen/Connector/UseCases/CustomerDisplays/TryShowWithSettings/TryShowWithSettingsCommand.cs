/*
 * Declares a command that carries text together with display settings supplied in the request, so
 * the text can be shown on a display that is not looked up from storage.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Commands;
namespace Raltefen.Connector.UseCases.CustomerDisplays.TryShowWithSettings;

public record TryShowWithSettingsCommand(string Text, TryShowWithSettingsCommand.CustomerDisplayTemporarySettings Settings) : ICommand
{
    public record CustomerDisplayTemporarySettings(string Name, CustomerDisplayModel Model)
    {
        /// <summary>
        /// This is optional and stays null unless an initializer sets it. The handler passes it
        /// as-is into the KnownCustomerDisplay it builds.
        /// </summary>
        public UsbCustomerDisplaySettings? UsbCustomerDisplaySettings { get; init; }
    }
}
