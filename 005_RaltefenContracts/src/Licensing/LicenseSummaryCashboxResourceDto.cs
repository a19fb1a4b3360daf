/*
 * Innermost summary resource level, identifying one cashbox by its identifier alone.
 */
namespace Raltefen.Contracts.Licensing;

public record LicenseSummaryCashboxResourceDto
{
    public Guid CashboxId { get; init; }
}
