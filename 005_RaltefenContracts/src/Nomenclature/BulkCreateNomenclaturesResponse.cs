/*
 * Holds the result of creating many nomenclature items at once, split into three arrays: created,
 * already existing, and failed entries.
 */
namespace Raltefen.Contracts.Nomenclature;

public record BulkCreateNomenclaturesResponse
{
    public NomenclatureItem[] CreatedItems { get; init; }

    public NomenclatureItem[] ExistedItems { get; init; }

    public FailedNomenclatureItem[] FailedItems { get; init; }

    public record NomenclatureItem
    {
        public Guid Id { get; init; }

        public string Barcode { get; init; }
    }

    /// <summary>
    /// A failed entry has no Id, only its barcode and an error text.
    /// </summary>
    public record FailedNomenclatureItem
    {
        public string Barcode { get; init; }

        public string Error { get; init; }
    }
}
