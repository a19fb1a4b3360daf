/*
 * Init-only record pairing a cashbox identifier with its name, which stays null unless set.
 */
namespace Raltefen.Contracts.Licensing;

public record ClientCashboxDto
{
    public Guid CashboxId { get; init; }
    public string Name { get; init; }
}
