/*
 * Carries the criteria for a nomenclature item lookup as two nested immutable records: one for
 * free-text search fields, and one for filters by ids, flags and text.
 */
namespace Raltefen.Contracts.Nomenclature;

public record NomenclatureItemCriteriaRequest()
{
    public record SearchCriteriaRequest()
    {
        public string? Name { get; init; }
        public string? Barcode { get; init; }
        public string? Article { get; init; }
    }

    public record FilterCriteriaRequest()
    {
        public Guid[]? Ids { get; init; }

        public string? Name { get; init; }
        public string? Barcode { get; init; }
        public string? Article { get; init; }

        public Guid[]? UnitId { get; init; }
        public Guid[]? CategoryId { get; init; }
        public Guid[]? QuickGroupId { get; init; }
        public Guid[]? SupplierId { get; init; }

        public bool? WithoutCategory { get; init; }
        /// <summary>
        /// This flag is non-nullable, so an omitted value reads as false, whereas the neighbouring
        /// flags stay null.
        /// </summary>
        public bool WithoutQuickGroup { get; init; }
        public bool? Quick { get; init; }

        public bool? ViewArchived { get; init; }
        public bool? IsVariative { get; init; }
    }

    /// <summary>
    /// default! only silences the nullable warning, so Search and Filter remain null until assigned
    /// in an object initializer.
    /// </summary>
    public SearchCriteriaRequest Search { get; init; } = default!;
    public FilterCriteriaRequest Filter { get; init; } = default!;
}
