/*
 * Holds everything needed to print a sale document: header data, the cashier, cashbox and optional
 * shift, the totals, two kinds of line items, the payments, a QR code link and an optional buyer.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;

namespace Raltefen.Connector.UseCases.Sells.PrintView;

public record DocumentPrintDto
{
    public DocumentNumber Number { get; init; }
    public ClientDateTime OperationDate { get; init; }
    public DocumentType DocumentType { get; init; }

    public Employee Employee { get; init; }
    public Cashbox Cashbox { get; init; }
    public Shift? Shift { get; init; }
    public PositiveMoney Total { get; init; }
    public PositiveMoney TotalVatAmount { get; init; }
    /// <summary>
    /// Sum of all payments minus Total. For example, payments of 500 and 300 against a total of 750
    /// give 50. It is typed as Money rather than PositiveMoney, and it reads Payments, so Payments
    /// must be set before this is read.
    /// </summary>
    public Money Change => Payments.Sum(x => x.Sum) - Total;

    public Position[] Positions { get; set; }
    public UniversalPosition[] UniversalPositions { get; set; }
    public Payment[] Payments { get; set; }
    public string QrCodeUrl { get; set; }
    public Buyer? Buyer { get; init; }
    
    /// <summary>
    /// Line item tied to a Nomenclature entity, with an optional Mark.
    /// </summary>
    public record Position
    {
        public Nomenclature Nomenclature { get; init; }
        public Quantity Quantity { get; init; }
        public PositiveMoney Discount { get; init; }
        public PositiveMoney Price { get; init; }
        public PositiveMoney Total { get; init; }
        public Percent VatRate { get; init; }
        public PositiveMoney VatAmount { get; init; }
        
        public Mark? Mark { get; init; }
    }
    
    /// <summary>
    /// Line item that carries its own id, name and unit instead of a Nomenclature.
    /// </summary>
    public record UniversalPosition
    {
        public Guid Id { get; init; }
        public string Name { get; init; }
        public Quantity Quantity { get; init; }
        public Unit Unit { get; init; }
        public PositiveMoney Discount { get; init; }
        public PositiveMoney Price { get; init; }
        public PositiveMoney Total { get; init; }
        public Percent VatRate { get; init; }
        public PositiveMoney VatAmount { get; init; }
    }

    /// <summary>
    /// One payment: the account type it went to and its amount.
    /// </summary>
    public record Payment
    {
        public AccountType AccountType { get; init; }
        public PositiveMoney Sum { get; init; }
    }
}
