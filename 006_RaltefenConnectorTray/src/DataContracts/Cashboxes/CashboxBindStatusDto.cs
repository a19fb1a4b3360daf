/*
 * Carries the cashbox bind time as a nullable DateTime value.
 */
namespace Raltefen.Connector.Tray.DataContracts.Cashboxes;

public record CashboxBindStatusDto
{
    public DateTime? BindDate { get; init; }
}
