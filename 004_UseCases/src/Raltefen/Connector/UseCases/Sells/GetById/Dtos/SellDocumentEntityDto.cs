/*
 * Carries a sale document as read by id: header data such as number, date, staff, cashbox, store,
 * shift and totals, plus goods positions, free-form positions, payments and buyer details. Each
 * kind of line is a nested record, and the outer record holds them in arrays. Values are set
 * through object initializers.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.UseCases.Sells.GetById.Dtos;

/// <summary>
/// As a record it compares members by value, but array members compare by reference, so two
/// instances with equal array contents are unequal unless they share the same arrays.
/// </summary>
public record SellDocumentEntityDto
{
    public record Position
    {
        public Nomenclature Nomenclature { get; init; }
        public Quantity Quantity { get; init; }
        public PositiveMoney Price { get; init; }
        public PositiveMoney Total { get; init; }
        public PositiveMoney Discount { get; init; }
        public PositiveMoney Markup { get; init; }
        public Percent VatRate { get; init; }
        public PositiveMoney VatAmount { get; init; }
        public PriceId PriceId { get; init; }
        public Mark Mark { get; init; }
        public Mark[] Marks { get; init; }
    }
    
    /// <summary>
    /// Unlike Position, it names its item by a plain Guid and Name with a separate UnitId rather
    /// than a Nomenclature.
    /// </summary>
    public record UniversalPosition
    {
        public Guid Id { get; init; }
        public string Name { get; init; }
        public Quantity Quantity { get; init; }
        public UnitId UnitId { get; init; }
        public PositiveMoney Price { get; init; }
        public PositiveMoney Discount { get; init; }
        public PositiveMoney Markup { get; init; }
        public PositiveMoney Total { get; init; }
        public Percent VatRate { get; init; }
        public PositiveMoney VatAmount { get; init; }
    }
    
    public record Payment
    {
        public int Order { get; init; }
        public Guid PaymentMethodId  { get; init; }
        public PositiveMoney Sum  { get; init; }
    }

    public record BuyerInformation
    {
        public BuyerId Id { get; init; }
        public string Name { get; init; }
        public Phone PhoneNumber { get; init; }
        public string Code { get; init; }
    }
    
    public DocumentNumber Number { get; init; }
    public ClientDateTime OperationDate { get; init; }
    public Employee Employee { get; init; }
    public Cashbox Cashbox { get; init; }
    public Store Store { get; init; }
    public Shift Shift { get; init; }
    public PositiveMoney Total { get; init; }
    public PositiveMoney TotalVatAmount { get; init; }
    /// <summary>
    /// These three arrays have public setters, so code can replace them after construction; every
    /// other member is fixed once initialized.
    /// </summary>
    public Position[] Positions { get; set; }
    public UniversalPosition[] UniversalPositions { get; set; }
    public Payment[] Payments { get; set; }
    public FiscalizationStatus FiscalizationStatus { get; init; }
    public BuyerInformation Buyer { get; init; }
    public PositiveMoney Debt { get; init; }
    public bool IsSynced { get; init; }
    public ReturnType ReturnType { get; init; }
}
