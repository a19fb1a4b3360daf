/*
 * Defines an immutable request body that pairs a cashbox identifier with an optional report of one
 * fiscal shift, built entirely from init-only records. The report keeps shift-wide figures and one
 * OperationTypeSummary per operation kind, each split into PaymentType entries, plus start and end
 * NonNullable totals and OfdInformation. Most nested parts are nullable, so readers must check for
 * absence before use.
 */
using System.Text.Json.Serialization;

namespace Raltefen.Contracts.FiscalShifts;

public record ExternalCloseFiscalShiftRequest
{
    public Guid CashboxId { get; init; }
    /// <summary>
    /// Null when the request carries no shift report, so consumers need a path for that case.
    /// </summary>
    public ExternalFiscalShiftData? FiscalShiftData { get; init; }

    public record ExternalFiscalShiftData
    {
        public int ReportNumber { get; init; }
        /// <summary>
        /// The null! initializer only silences nullable warnings; if a sender omits these strings
        /// they still hold null at run time.
        /// </summary>
        public string TaxPayerName { get; init; } = null!;
        public string TaxPayerIn { get; init; } = null!;
        public bool? TaxPayerVat { get; init; }
        public string? TaxPayerVatSeria { get; init; }
        public string? TaxPayerVatNumber { get; init; }
        public string CashboxSn { get; init; } = null!;
        public long CashboxIn { get; init; }
        public string CashboxRn { get; init; } = null!;
        public DateTime StartOn { get; init; }
        public DateTime ReportOn { get; init; }
        /// <summary>
        /// Nullable, unlike StartOn and ReportOn, so a report can exist without a close time.
        /// </summary>
        public DateTime? CloseOn { get; init; }
        public int CashierCode { get; init; }
        public long ShiftNumber { get; init; }
        public int DocumentCount { get; init; }
        public decimal PutMoneySum { get; init; }   
        public decimal TakeMoneySum { get; init; }
        public int ControlSum { get; init; }
        public bool OfflineMode { get; init; }
        public bool CashboxOfflineMode { get; init; }
        public decimal SumInCashbox { get; init; }
    
        /// <summary>
        /// Each of the four operation kinds has its own summary, and any of them may be null.
        /// </summary>
        public OperationTypeSummary? Sell { get; init; }
        public OperationTypeSummary? Buy { get; init; }
        public OperationTypeSummary? ReturnSell { get; init; }
        public OperationTypeSummary? ReturnBuy { get; init; }
    
        public NonNullable? StartNonNullable { get; init; }
        public NonNullable? EndNonNullable { get; init; }
    
        public OfdInformation? Ofd { get; init; }
    }

    public record OperationTypeSummary
    {
        /// <summary>
        /// Nullable array, so an absent breakdown and an empty one are distinct cases.
        /// </summary>
        public PaymentType[]? PaymentsByTypesApiModel { get; init; }
        
        public int Count { get; init; }
        
        public decimal Discount { get; init; }
        
        public decimal Markup { get; init; }
        
        public decimal Taken { get; init; }
        
        public decimal Change { get; init; }
        
        public decimal Vat { get; init; }
    }

    public record PaymentType
    {
        public decimal Sum { get; init; }
        
        public int Type { get; init; }
    }

    public record NonNullable
    {
        /// <summary>
        /// StartNonNullable and EndNonNullable share this shape, holding one decimal per operation
        /// kind.
        /// </summary>
        public decimal Sell { get; init; }
        
        public decimal Buy { get; init; }
        
        public decimal ReturnSell { get; init; }
        
        public decimal ReturnBuy { get; init; }
    }

    public record OfdInformation
    {
        public string Name { get; init; } = null!;
        
        public string Host { get; init; } = null!;
        
        public int Code { get; init; }
    }
}
