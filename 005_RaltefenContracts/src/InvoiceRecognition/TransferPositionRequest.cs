/*
 * Per-position edit sent on transfer and keyed by position index, carrying a removal flag,
 * nomenclature, quantity, cost, an optional discount, a bonus flag and an optional integer choice
 * source.
 */
namespace Raltefen.Contracts.InvoiceRecognition;
public sealed record TransferPositionRequest
{
    public int PositionIndex { get; init; }

    public bool Removed { get; init; }

    public Guid? NomenclatureId { get; init; }

    public decimal? Quantity { get; init; }

    public decimal? Cost { get; init; }

    public DiscountDto? Discount { get; init; } = null;

    public bool IsBonus { get; init; } = false;

    public int? ChoiceSource { get; init; }
}
