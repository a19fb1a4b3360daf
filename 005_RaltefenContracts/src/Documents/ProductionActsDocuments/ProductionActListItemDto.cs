/*
 * One row of a production act list, showing the prescript and results warehouse by name instead of
 * Id.
 */
namespace Raltefen.Contracts.Documents.ProductionActsDocuments;

public record ProductionActListItemDto
{
    public Guid Id { get; init; }
    /// <summary>
    /// `null!` only silences nullable warnings, so whoever builds the item must set these strings.
    /// </summary>
    public string PrescriptName { get; init; } = null!;
    public string Number { get; init; } = null!;
    public DateTimeOffset Date { get; init; }
    public string ResultsWarehouse { get; init; } = null!;
}
