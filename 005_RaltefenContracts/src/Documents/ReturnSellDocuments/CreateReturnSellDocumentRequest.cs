/*
 * Request body for a sale return: header totals and ids, then returned catalogue positions,
 * universal positions and payments. Card-terminal payments carry their POS transaction.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.ReturnSellDocuments;

/// <summary>
/// A return of (part of) the sale SellDocumentId. Positions are matched to the sale's lines by
/// Order; a payment without Order takes its 1-based place in Payments.
/// </summary>
public record CreateReturnSellDocumentRequest
{
    /// <summary>
    /// Required on a Guid, DateTimeOffset or decimal never rejects anything, because a missing JSON
    /// field arrives as the default value, such as Guid.Empty or 0.
    /// </summary>
    [Required] public Guid CashboxId { get; init; }
    [Required] public Guid SellDocumentId { get; init; }
    [Required] public DateTimeOffset Date { get; init; }
    [Required] public decimal Total { get; init; }
    /// <summary>
    /// Required only rejects null, so an empty array passes validation.
    /// </summary>
    [Required] public Position[] Positions { get; init; } = Array.Empty<Position>();
    public UniversalPosition[] UniversalPositions { get; init; } = Array.Empty<UniversalPosition>();
    [Required] public Payment[] Payments { get; init; } = Array.Empty<Payment>();
    public bool FiscalizeDocument { get; init; }

    public record Position
    {
        /// <summary>
        /// This is a non-nullable int, so an omitted Order arrives as 0.
        /// </summary>
        public int Order { get; init; }
        public Guid NomenclatureId { get; init; }
        public decimal Quantity { get; init; }
        public decimal Price { get; init; }
        public decimal Total { get; init; }
        /// <summary>
        /// Null means no markup is sent for the line.
        /// </summary>
        public decimal? Markup { get; init; }
        public string[]? Marks { get; init; }
    }

    public record UniversalPosition
    {
        public int Order { get; init; }
        public Guid Id { get; init; }
        public decimal Quantity { get; init; }
        public decimal Price { get; init; }
        public decimal Total { get; init; }
        public decimal? Markup { get; init; }
    }

    public record Payment
    {
        /// <summary>
        /// Nullable, unlike the positions' Order, so an omitted Order stays null instead of
        /// becoming 0.
        /// </summary>
        public int? Order { get; init; }
        public Guid PaymentMethodId { get; init; }
        public decimal Sum { get; init; }
        /// <summary>
        /// Null for a payment that did not pass through a card terminal.
        /// </summary>
        public PosTransaction? PosTransaction { get; init; }
    }

    public record PosTransaction
    {
        public int Type { get; init; }
        /// <summary>
        /// Declared non-nullable but has no default, so it is null if the JSON omits it.
        /// </summary>
        public string Rrn { get; init; } = null!;
        public string? Result { get; init; }
    }
}
