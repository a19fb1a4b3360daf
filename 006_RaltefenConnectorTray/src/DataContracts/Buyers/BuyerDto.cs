/*
 * Buyer contract extended with a nullable time of the last history sync.
 */
namespace Raltefen.Connector.Tray.DataContracts.Buyers;

public class BuyerDto : Raltefen.Contracts.Buyers.BuyerDto
{
    public DateTime? HistoryLastSyncDate { get; init; }
}
