/*
 * Request that pairs display text with the customer display settings to apply.
 */
namespace Raltefen.Connector.Tray.CustomerDisplays.Contracts
{
    public record TryShowWithSettingsRequest
    {
        public string Text { get; init; } = null!;

        public SetupCustomerDisplayRequest Settings { get; init; } = null!;

    }
}
