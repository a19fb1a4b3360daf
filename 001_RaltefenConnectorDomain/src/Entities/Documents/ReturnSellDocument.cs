/*
 * Models a refund of an earlier sale: it holds the items and universal items being returned, the
 * payments, totals and fiscalization state. Each position computes its own VAT amount when it is
 * built, and both public constructors add those amounts into TotalVatAmount. The first constructor
 * derives company, cashbox, store and warehouse from a shift and publishes a created event. The
 * second takes those identifiers directly and publishes nothing. CalculateChange and
 * GetNetPayments then split what was paid against Total.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Events;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities.Documents;

public class ReturnSellDocument : BaseDocument
{
    public StoreId Store { get; protected set; }
    public WarehouseId Warehouse { get; protected set; }
    public CashboxId Cashbox { get; protected set; }
    public ShiftId Shift { get; protected set; }
    public DocumentLink Basis { get; protected set; }
    public ReturnSellPosition[] Positions { get; protected set; }
    public ReturnSellUniversalPosition[] UniversalPositions { get; protected set; }
    public Payment[] Payments { get; protected set; }
    public PositiveMoney Total { get; protected set; }
    public PriceRoundingType PriceRoundingType { get; protected set; }
    public PositiveMoney TotalVatAmount { get; protected set; }
    public BuyerId Buyer { get; protected set; }
    public bool FiscalizeDocument { get; protected set; }
    public PosTerminalTransaction[] PosTerminalTransactions { get; protected set; }
    public FiscalizationStatus FiscalizationStatus { get; protected set; }

    /// <summary>
    /// Both public constructors chain here, so PosTerminalTransactions starts as an empty array
    /// rather than null until ApplyPosTerminalTransactions replaces it.
    /// </summary>
    protected ReturnSellDocument()
    {
        PosTerminalTransactions = Array.Empty<PosTerminalTransaction>();
    }
    
    public ReturnSellDocument(Shift shift,
        Employee employee,
        DocumentId basisDocumentId,
        DocumentNumber number,
        ClientDateTime date,
        ReturnSellPosition[] positions,
        ReturnSellUniversalPosition[] universalPositions,
        Payment[] payments,
        PositiveMoney total,
        PriceRoundingType priceRoundingType,
        bool fiscalizeDocument) : this()
    {
        // Every document built this way gets a freshly generated id, and organisational ids are
        // read through the shift's cashbox.
        Id = new DocumentId(SequentialGuid.GuidV8Time.NewGuid());
        Shift = shift.Id;
        Company = shift.Cashbox.Company.Id;
        Cashbox = shift.Cashbox.Id;
        Store = shift.Cashbox.Store.Id;
        // The warehouse is always the store's main warehouse, never one chosen by the caller.
        Warehouse = shift.Cashbox.Store.GetMainWarehouse().Id;
        // The basis link is always typed as a Sell document, whatever document the given id points
        // to.
        Basis = new DocumentLink(DocumentType.Sell, basisDocumentId);
        Number = number;
        Employee = employee.Id;
        OperationDate = new ClientDateTime(date);
        UpdatedAt = new ClientDateTime(DateTimeOffset.Now);
        UpdatedBy = Employee;
        Positions = positions;
        UniversalPositions = universalPositions;
        Payments = payments;
        PriceRoundingType = priceRoundingType;
        Buyer = null;
        FiscalizeDocument = fiscalizeDocument;
        // Refunds that are to be fiscalized start as Unknown, others as NotFiscalized.
        FiscalizationStatus = FiscalizeDocument ? FiscalizationStatus.Unknown : FiscalizationStatus.NotFiscalized;
        Total = total;
        // Only positions with a VAT rate count. For example, amounts of 20.00 and 5.50 give 25.50,
        // and with no rated positions at all TotalVatAmount stays null rather than zero.
        var vatAmounts = positions.Where(x => x.VatRate != null).Select(x => x.VatAmount)
            .Concat(universalPositions.Where(x => x.VatRate != null).Select(x => x.VatAmount)).ToArray();
        TotalVatAmount = vatAmounts.Any() ? vatAmounts.Sum(x => x) : null;
        PublishEvent(new ReturnSellDocumentCreatedEvent(Id));
    }

    /// <summary>
    /// Used when identifiers and status are already known: the id, warehouse and fiscalization
    /// status come from the caller, and no created event is published.
    /// </summary>
    public ReturnSellDocument(DocumentId documentId,
        ShiftId shiftId,
        Cashbox cashbox,
        WarehouseId warehouseId,
        EmployeeId employeeId,
        DocumentId basisDocumentId,
        DocumentNumber number,
        ClientDateTime date,
        ReturnSellPosition[] positions,
        ReturnSellUniversalPosition[] universalPositions,
        Payment[] payments,
        PositiveMoney total,
        PriceRoundingType priceRoundingType,
        FiscalizationStatus fiscalizationStatus) : this()
    {
        Id = documentId;
        Shift = shiftId;
        Company = cashbox.Company.Id;
        Cashbox = cashbox.Id;
        Store = cashbox.Store.Id;
        Warehouse = warehouseId;
        Basis = new DocumentLink(DocumentType.Sell, basisDocumentId);
        Number = number;
        Employee = employeeId;
        OperationDate = new ClientDateTime(date);
        UpdatedAt = new ClientDateTime(DateTimeOffset.Now);
        UpdatedBy = Employee;
        Positions = positions;
        UniversalPositions = universalPositions;
        Payments = payments;
        PriceRoundingType = priceRoundingType;
        Buyer = null;
        FiscalizationStatus = fiscalizationStatus;
        Total = total;
        var vatAmounts = positions.Where(x => x.VatRate != null).Select(x => x.VatAmount)
            .Concat(universalPositions.Where(x => x.VatRate != null).Select(x => x.VatAmount)).ToArray();
        TotalVatAmount = vatAmounts.Any() ? vatAmounts.Sum(x => x) : null;
    }

    public override DocumentType GetDocumentType()
    {
        return DocumentType.ReturnSell;
    }

    public void ChangeFiscalizationStatus(FiscalizationStatus status)
    {
        FiscalizationStatus = status;
    }

    public void ApplyPosTerminalTransactions(PosTerminalTransaction[] posTerminalTransactions)
    {
        PosTerminalTransactions = posTerminalTransactions;
    }

    /// <summary>
    /// Cчитает сумму сдачи которую дали покупателю
    /// </summary>
    public PositiveMoney CalculateChange()
    {
        return new PositiveMoney((Payments.Sum(x => x.Sum) - Total).Value);
    }

    public PaymentMethodId[] GetUsedPaymentMethods()
    {
        return Payments.Select(x => x.PaymentMethod).ToArray();
    }

    /// <summary>
    /// For each payment, looks up its method in paymentMethods and subtracts the whole document
    /// change only when that method's account type is Cash. Single throws if a method is missing or
    /// listed twice. Example: cash 1000, card 500, Total 1200 gives cash 700 and card 500, with
    /// order numbers kept.
    /// </summary>
    public Payment[] GetNetPayments(PaymentMethod[] paymentMethods)
    {
        var change = CalculateChange();
        var payments = new List<Payment>(Payments.Length);
        foreach (var payment in Payments)
        {
            var paymentSum = paymentMethods.Single(x => x.Id == payment.PaymentMethod).AccountType == AccountType.Cash
                ? new PositiveMoney((payment.Sum - change).Value)
                : payment.Sum;
            payments.Add(new Payment(payment.Order, payment.PaymentMethod, paymentSum));
        }

        return payments.ToArray();
    }
}
