/*
 * Defines the data shape returned for one document: a header with number, date, employee, cashbox,
 * store, shift and totals, then optional line items, the required payments, fiscal data, buyer and
 * card or terminal transaction details. Nested records group each part, and the top-level record
 * holds them as single values or arrays. No behaviour lives here; callers build it with object
 * initializers, where every required member must be set.
 */
using System;
using System.Text.Json.Serialization;
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Documents.ReturnSellDocuments;

/// <summary>
/// As a record it compares by value, but its array members compare by reference, so two responses
/// with equal but separately built arrays are not equal.
/// </summary>
public record ReturnSellDocumentResponse
{
    public required string Number { get; init; }
    public required DateTimeOffset OperationDate { get; init; }
    public required EntityShortDto<Guid> Employee { get; init; }
    public required EntityShortDto<Guid> Cashbox { get; init; }
    public required EntityShortDto<Guid> Store { get; init; }
    public required ShiftInformation Shift { get; init; }
    public required decimal Total { get; init; }
    /// <summary>
    /// Nullable, unlike Total, so a document can have a total with no VAT figure.
    /// </summary>
    public decimal? TotalVatAmount { get; init; }
    /// <summary>
    /// Positions and UniversalPositions use set rather than init, so either array can be assigned
    /// or replaced after construction; both may stay null.
    /// </summary>
    public Position[]? Positions { get; set; }
    public UniversalPosition[]? UniversalPositions { get; set; }
    /// <summary>
    /// Required, so every initializer must supply it, yet it is settable, so it can be swapped
    /// later like the position arrays.
    /// </summary>
    public required Payment[] Payments { get; set; }
    public required int FiscalizationStatus { get; init; }
    public string? FiscalNumber { get; init; }
    public DateTimeOffset? FiscalDate { get; init; }
    public FiscalizationDataInformation? FiscalizationData { get; init; }
    public BuyerInformation? Buyer { get; init; }
    public TrinityCardPaymentDetail[]? SellTrinityCardPaymentDetails { get; init; }
    public PosTransaction[]? PosTransactions { get; init; }

    /// <summary>
    /// Carries an int Id and a separate Order, so list order does not depend on Id; a single Mark
    /// and a Marks array are both optional and independent.
    /// </summary>
    public record Position
    {
        public required int Id { get; init; }
        public required int Order { get; init; }
        public required NomenclatureInformation Nomenclature { get; init; }
        public required decimal Quantity { get; init; }
        public required decimal Price { get; init; }
        public required decimal Total { get; init; }
        public decimal? VatRate { get; init; }
        public decimal? VatAmount { get; init; }
        public decimal? Discount { get; init; }
        public decimal? Markup { get; init; }
        public long? PriceId { get; init; }
        public string? Mark { get; init; }
        public string[]? Marks { get; init; }
    }

    /// <summary>
    /// Unlike Position, it holds a Guid Id, name and unit id inline instead of a nested
    /// nomenclature record, and has no price id or marks.
    /// </summary>
    public record UniversalPosition
    {
        public required int Order { get; init; }
        public required Guid Id { get; init; }
        public required string Name { get; init; }
        public required decimal Quantity { get; init; }
        public required Guid UnitId { get; init; }
        public required decimal Price { get; init; }
        public decimal? Discount { get; init; }
        public decimal? Markup { get; init; }
        public required decimal Total { get; init; }
        public decimal? VatRate { get; init; }
        public decimal? VatAmount { get; init; }
    }

    public record NomenclatureInformation
    {
        public required Guid Id { get; init; }
        public required string Name { get; init; }
        public required EntityShortDto<Guid> Unit { get; init; }
    }

    public record ShiftInformation
    {
        public required Guid Id { get; init; }
        public required long Number { get; init; }
    }

    public record Payment
    {
        public required Guid PaymentMethodId { get; init; }
        public required decimal Sum { get; init; }
    }

    public record BuyerInformation
    {
        public required Guid Id { get; init; }
        public required string Name { get; init; }
        public string? PhoneNumber { get; init; }
        public string? Code { get; init; }
    }

    /// <summary>
    /// Each entry pairs an Order and a payment system code with an Rrn string.
    /// </summary>
    public record TrinityCardPaymentDetail
    {
        public required int Order { get; init; }
        public required int PaymentSystem { get; init; }
        public required string Rrn { get; init; }
    }

    /// <summary>
    /// PaymentMethod is a Guid, the same type as Payment.PaymentMethodId.
    /// </summary>
    public record PosTransaction
    {
        public required Guid PaymentMethod { get; init; }
        public required int Type { get; init; }
        public required string Rrn { get; init; }
        public required string Result { get; init; }
    }

    public record FiscalizationDataInformation
    {
        public string? Number { get; init; }
        public string? OrderNumber { get; init; }
        public required DateTimeOffset DateTime { get; init; }
        public required long ShiftNumber { get; init; }
        public required bool OfflineMode { get; init; }
        public required bool CashboxOfflineMode { get; init; }
        public required string EmployeeName { get; init; }
        public required CashboxInformation Cashbox { get; init; }
        public required OrganizationInformation Organization { get; init; }
        /// <summary>
        /// Required yet nullable: an initializer must name this member, but it may set it to null.
        /// </summary>
        public required string? TicketUrl { get; init; }
        public required string? TicketPrintUrl { get; init; }
    }

    public record OrganizationInformation
    {
        public required string TaxPayerName { get; init; }
        public required string TaxPayerIn { get; init; }
    }

    public record CashboxInformation  
    {
        /// <summary>
        /// UniqueNumber is optional, while the next three must be set explicitly even when null.
        /// </summary>
        public string? UniqueNumber { get; init; }
        public required string? RegistrationNumber { get; init; }
        public required string? IdentificationNumber { get; init; }
        public required string? Address { get; init; }
        public required OfdInformation Ofd { get; init; }
    }

    public record OfdInformation
    {
        public required string Name { get; init; }
        public required string Host { get; init; }
        public required int Code { get; init; }
    }
}
