/*
 * Carries a store's last sync time as a nullable DateTime.
 */
namespace Raltefen.Connector.Tray.DataContracts.Stores;

public record StoreStatusDto
{
    public DateTime? LastSyncDate { get; init; }
}
