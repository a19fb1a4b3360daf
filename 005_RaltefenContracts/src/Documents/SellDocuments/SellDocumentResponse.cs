/*
 * Describes the JSON shape of a sell document as System.Text.Json reads or writes it. One
 * top-level record nests records for line items, payments, card and terminal transactions, the
 * buyer and the fiscalization result. Each property is tied to a camelCase key by its
 * JsonPropertyName attribute, so renaming a C# property leaves the wire format unchanged, while
 * editing an attribute string changes it. The records hold no logic. Keys missing from the JSON
 * leave properties at their defaults: null for nullable members, zero or false for value types.
 */
using System;
using System.Text.Json.Serialization;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Documents.SellDocuments;

/// <summary>
/// Record equality compares members by value, but the array members compare by reference, so two
/// responses whose arrays hold equal items but are distinct instances are not equal.
/// </summary>
public record SellDocumentResponse
{
    [JsonPropertyName("number")] public string? Number { get; init; }
    /// <summary>
    /// Non-nullable, so a payload without this key still yields the type's default value rather
    /// than null, and callers cannot tell a missing date from that default.
    /// </summary>
    [JsonPropertyName("operationDate")] public DateTimeOffset OperationDate { get; init; }
    [JsonPropertyName("employee")] public string? Employee { get; init; }
    [JsonPropertyName("cashbox")] public EntityShortDto<Guid>? Cashbox { get; init; }
    [JsonPropertyName("store")] public EntityShortDto<Guid>? Store { get; init; }
    [JsonPropertyName("shift")] public ShiftInformation? Shift { get; init; }
    /// <summary>
    /// Non-nullable, so a missing key reads as 0, whereas TotalVatAmount stays null and keeps a
    /// missing VAT figure apart from a VAT amount of zero.
    /// </summary>
    [JsonPropertyName("total")] public decimal Total { get; init; }
    [JsonPropertyName("totalVatAmount")] public decimal? TotalVatAmount { get; init; }
    /// <summary>
    /// Positions, UniversalPositions and Payments use set rather than init, so these three arrays
    /// can be replaced after construction or deserialization; every other top-level member is fixed
    /// once the object is initialized.
    /// </summary>
    [JsonPropertyName("positions")] public Position[]? Positions { get; set; }
    [JsonPropertyName("universalPositions")]
    public UniversalPosition[]? UniversalPositions { get; set; }
    [JsonPropertyName("payments")] public Payment[]? Payments { get; set; }
    /// <summary>
    /// Kept as a plain int, so any integer in the payload is accepted here without being checked
    /// against a set of states.
    /// </summary>
    [JsonPropertyName("fiscalizationStatus")] public int FiscalizationStatus { get; init; }
    [JsonPropertyName("fiscalNumber")] public string? FiscalNumber { get; init; }
    [JsonPropertyName("fiscalDate")] public DateTimeOffset? FiscalDate { get; init; }
    [JsonPropertyName("buyer")] public BuyerInformation? Buyer { get; init; }
    [JsonPropertyName("fiscalizationData")] public FiscalizationDataInformation? FiscalizationData { get; init; }
    [JsonPropertyName("trinityCardPaymentDetails")]
    public TrinityCardPaymentDetail[]? TrinityCardPaymentDetails { get; init; }
    [JsonPropertyName("posTransactions")] public PosTransaction[]? PosTransactions { get; init; }
    [JsonPropertyName("debt")] public decimal? Debt { get; init; }
    [JsonPropertyName("isSynced")] public bool? IsSynced { get; init; }
    [JsonPropertyName("returnType")] public ReturnTypeEnum ReturnType { get; init; }

    public record Position
    {
        /// <summary>
        /// An int id, while every other id in these nested records is a Guid.
        /// </summary>
        [JsonPropertyName("id")] public int Id { get; init; }
        [JsonPropertyName("nomenclature")] public NomenclatureInformation? Nomenclature { get; init; }
        [JsonPropertyName("quantity")] public decimal Quantity { get; init; }
        [JsonPropertyName("price")] public decimal Price { get; init; }
        [JsonPropertyName("total")] public decimal Total { get; init; }
        [JsonPropertyName("vatRate")] public decimal? VatRate{ get; init; }
        [JsonPropertyName("vatAmount")] public decimal? VatAmount { get; init; }
        [JsonPropertyName("priceId")] public long? PriceId { get; init; }
        [JsonPropertyName("discount")] public decimal? Discount { get; init; }
        [JsonPropertyName("markup")] public decimal? Markup { get; init; }
        /// <summary>
        /// Mark and Marks are bound to separate keys and are not kept in step by this record, so a
        /// payload may fill either one, both or neither.
        /// </summary>
        [JsonPropertyName("mark")] public string? Mark { get; init; }
        [JsonPropertyName("marks")] public string[]? Marks { get; init; }
    }

    /// <summary>
    /// Unlike Position, an item here has a Guid id, a free-text name and a bare UnitId instead of a
    /// nested nomenclature reference.
    /// </summary>
    public record UniversalPosition
    {
        [JsonPropertyName("id")] public Guid Id { get; init; }
        [JsonPropertyName("name")] public string? Name { get; init; }
        [JsonPropertyName("quantity")] public decimal Quantity { get; init; }
        [JsonPropertyName("unitId")] public Guid UnitId { get; init; }
        [JsonPropertyName("price")] public decimal Price { get; init; }
        [JsonPropertyName("discount")] public decimal? Discount { get; init; }
        [JsonPropertyName("markup")] public decimal? Markup { get; init; }
        [JsonPropertyName("total")] public decimal Total { get; init; }
        [JsonPropertyName("vatRate")] public decimal? VatRate{ get; init; }
        [JsonPropertyName("vatAmount")] public decimal? VatAmount { get; init; }
    }

    public record NomenclatureInformation
    {
        [JsonPropertyName("id")] public Guid Id { get; init; }
        [JsonPropertyName("name")] public string? Name { get; init; }
        [JsonPropertyName("unit")] public EntityShortDto<Guid>? Unit { get; init; }
    }

    public record ShiftInformation
    {
        [JsonPropertyName("id")] public Guid Id { get; init; }
        /// <summary>
        /// Separate from Id: a long counter next to the Guid key.
        /// FiscalizationDataInformation.ShiftNumber has the same long type.
        /// </summary>
        [JsonPropertyName("number")] public long Number { get; init; }
    }

    public record Payment
    {
        [JsonPropertyName("order")] public int Order { get; init; }
        /// <summary>
        /// Only the method's Guid is carried; PosTransaction.PaymentMethod holds a Guid of the same
        /// type under a different key.
        /// </summary>
        [JsonPropertyName("paymentMethodId")] public Guid PaymentMethodId { get; init; }
        [JsonPropertyName("sum")] public decimal Sum { get; init; }
    }

    public record BuyerInformation
    {
        [JsonPropertyName("id")] public Guid Id { get; init; }
        [JsonPropertyName("name")] public string? Name { get; init; }
        [JsonPropertyName("phoneNumber")] public string? PhoneNumber { get; init; }
        [JsonPropertyName("code")] public string? Code { get; init; }
    }

    public record TrinityCardPaymentDetail
    {
        [JsonPropertyName("order")] public int Order { get; init; }
        [JsonPropertyName("paymentSystem")] public int PaymentSystem { get; init; }
        [JsonPropertyName("rrn")] public string? Rrn { get; init; }
    }

    public record PosTransaction
    {
        [JsonPropertyName("paymentMethod")] public Guid PaymentMethod { get; init; }
        [JsonPropertyName("type")] public int Type { get; init; }
        [JsonPropertyName("rrn")] public string? Rrn { get; init; }
        [JsonPropertyName("result")] public string? Result { get; init; }
    }

    public record FiscalizationDataInformation
    {
        [JsonPropertyName("number")] public string? Number { get; init; }
        [JsonPropertyName("orderNumber")] public string? OrderNumber { get; init; }
        /// <summary>
        /// Non-nullable, unlike the top-level FiscalDate, so a fiscalization block without a
        /// dateTime key still yields a default value.
        /// </summary>
        [JsonPropertyName("dateTime")] public DateTimeOffset DateTime { get; init; }
        [JsonPropertyName("shiftNumber")] public long ShiftNumber { get; init; }
        [JsonPropertyName("offlineMode")] public bool OfflineMode { get; init; }
        /// <summary>
        /// OfflineMode and CashboxOfflineMode are read from separate keys, and nothing in this
        /// record ties one to the other.
        /// </summary>
        [JsonPropertyName("cashboxOfflineMode")] public bool CashboxOfflineMode { get; init; }
        [JsonPropertyName("employeeName")] public string? EmployeeName { get; init; }
        [JsonPropertyName("cashbox")] public CashboxInformation? Cashbox { get; init; }
        [JsonPropertyName("organization")] public OrganizationInformation? Organization { get; init; }
        [JsonPropertyName("ticketUrl")] public string? TicketUrl { get; init; }
        [JsonPropertyName("ticketPrintUrl")] public string? TicketPrintUrl { get; init; }
    }

    public record OrganizationInformation
    {
        [JsonPropertyName("taxPayerName")] public string? TaxPayerName { get; init; }
        [JsonPropertyName("taxPayerIn")] public string? TaxPayerIn { get; init; }
    }

    public record CashboxInformation
    {
        [JsonPropertyName("uniqueNumber")] public string? UniqueNumber { get; init; }
        [JsonPropertyName("registrationNumber")] public string? RegistrationNumber { get; init; }
        [JsonPropertyName("identificationNumber")] public string? IdentificationNumber { get; init; }
        [JsonPropertyName("address")] public string? Address { get; init; }
        [JsonPropertyName("ofd")] public OfdInformation? Ofd { get; init; }
    }

    public record OfdInformation
    {
        [JsonPropertyName("name")] public string? Name { get; init; }
        [JsonPropertyName("host")] public string? Host { get; init; }
        /// <summary>
        /// Non-nullable, so Code reads as 0 when its key is missing, while Name and Host become
        /// null.
        /// </summary>
        [JsonPropertyName("code")] public int Code { get; init; }
    }
}
