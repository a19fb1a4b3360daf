using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.SellDocuments;

/// <summary>
/// A sale as the cashier makes it. Amounts are decimal; Discount and Markup are percents and may be
/// absent. BuyerId and Debt are null for a sale without a buyer or debt.
/// </summary>
public record CreateSellDocumentRequest
{
    [Required] public Guid StoreId { get; init; }
    [Required] public Guid CashboxId { get; init; }
    [Required] public DateTimeOffset Date { get; init; }
    [Required] public decimal Total { get; init; }
    [Required] public Position[] Positions { get; init; } = Array.Empty<Position>();
    public UniversalPosition[] UniversalPositions { get; init; } = Array.Empty<UniversalPosition>();
    [Required] public Payment[] Payments { get; init; } = Array.Empty<Payment>();
    public Guid? BuyerId { get; init; }
    public bool FiscalizeDocument { get; init; }
    public bool DebtExcludedFromCashPayment { get; init; }
    public decimal? Debt { get; init; }

    public record Position
    {
        public Guid NomenclatureId { get; init; }
        public decimal Quantity { get; init; }
        public decimal Price { get; init; }
        public decimal Total { get; init; }
        public decimal? Discount { get; init; }
        public decimal? Markup { get; init; }
        public long? PriceId { get; init; }

        /// <summary>
        /// Marks of the marked items sold in this line; null when the goods are not marked.
        /// </summary>
        public string[]? Marks { get; init; }
    }

    /// <summary>
    /// Sold without a nomenclature item, so it carries its own name, unit and VAT rate.
    /// </summary>
    public record UniversalPosition
    {
        public Guid Id { get; init; }
        public string Name { get; init; } = null!;
        public Guid UnitId { get; init; }
        public decimal? VatRate { get; init; }
        public decimal Price { get; init; }
        public decimal Quantity { get; init; }
        public decimal Total { get; init; }
        public decimal? Discount { get; init; }
        public decimal? Markup { get; init; }
    }

    /// <summary>
    /// Order keeps the sequence of split payments; PosTransaction is null for a payment that did not
    /// go through a card terminal.
    /// </summary>
    public record Payment
    {
        public int? Order { get; init; }
        public Guid PaymentMethodId { get; init; }
        public decimal Sum { get; init; }
        public PosTransaction? PosTransaction { get; init; }
    }

    /// <summary>
    /// Type is the terminal's payment system as a plain int.
    /// </summary>
    public record PosTransaction
    {
        public int Type { get; init; }
        public string Rrn { get; init; } = null!;
        public string? Result { get; init; }
    }
}
