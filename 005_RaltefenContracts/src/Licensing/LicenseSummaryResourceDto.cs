/*
 * Pairs a store identifier with its cashbox resources; Cashboxes defaults to an empty array.
 */
namespace Raltefen.Contracts.Licensing;

public record LicenseSummaryResourceDto
{
    public Guid StoreId { get; init; }
    public LicenseSummaryCashboxResourceDto[] Cashboxes { get; init; } = Array.Empty<LicenseSummaryCashboxResourceDto>();
}
