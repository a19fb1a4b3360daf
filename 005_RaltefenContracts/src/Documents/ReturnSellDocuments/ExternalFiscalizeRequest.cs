/*
 * Describes a fiscalization performed outside this system for the document identified by
 * DocumentId: receipt data, cashbox with its Ofd, organization, and optional card payment details.
 * The nested records are init-only data, and their data annotations set the required fields,
 * lengths and ranges that validation enforces.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Raltefen.Contracts.Documents.ReturnSellDocuments;

public record ExternalFiscalizeRequest
{
    /// <summary>
    /// Required cannot reject a missing value on a non-nullable Guid, so an absent DocumentId
    /// arrives as Guid.Empty and still passes.
    /// </summary>
    [Required]
    public Guid DocumentId { get; init; }

    [Required]
    public ExternalFiscalizationData? FiscalizationData { get; init; }

    /// <summary>
    /// Not marked Required, so a null or omitted array is accepted.
    /// </summary>
    public TrinityCardPaymentDetail[]? TrinityCardPaymentDetails { get; init; }

    public record ExternalFiscalizationData
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, and StringLength then caps the
        /// length at 50 characters.
        /// </summary>
        [Required, StringLength(50, MinimumLength = 1)]
        public string? Number { get; init; }

        [Required]
        public DateTime DateTime { get; init; }

        [Required]
        public bool OfflineMode { get; init; }

        [Required]
        public bool CashboxOfflineMode { get; init; }

        [Required]
        public CashboxInformation? Cashbox { get; init; }

        [Required]
        public OrganizationInformation? Organization { get; init; }

        [Required, StringLength(50, MinimumLength = 1)]
        public string? OrderNumber { get; init; }

        /// <summary>
        /// Range is what rejects the default 0 here, because Required alone accepts any long.
        /// </summary>
        [Required, Range(1, long.MaxValue)]
        public long ShiftNumber { get; init; }

        [Required, MinLength(1)]
        public string? EmployeeName { get; init; }

        [Required, Url]
        public string? TicketUrl { get; init; }

        [Required, Url]
        public string? TicketPrintUrl { get; init; }
    }

    public record CashboxInformation
    {
        [Required, StringLength(50, MinimumLength = 1)]
        public string? UniqueNumber { get; init; }

        [Required, StringLength(50, MinimumLength = 1)]
        public string? RegistrationNumber { get; init; }

        [Required, StringLength(50, MinimumLength = 1)]
        public string? IdentityNumber { get; init; }

        [Required, StringLength(100, MinimumLength = 1)]
        public string? Address { get; init; }

        [Required]
        public OfdInformation? Ofd { get; init; }
    }

    public record OfdInformation
    {
        [Required, StringLength(50, MinimumLength = 1)]
        public string? Name { get; init; }

        [Required, StringLength(50, MinimumLength = 1)]
        public string? Host { get; init; }

        [Required]
        public int Code { get; init; }
    }

    public record OrganizationInformation
    {
        [Required, StringLength(50, MinimumLength = 1)]
        public string? TaxPayerName { get; init; }

        /// <summary>
        /// The pattern requires exactly nine ASCII digits: "123456789" passes, while "12345678" and
        /// "12345678a" fail.
        /// </summary>
        [Required, RegularExpression("^[0-9]{9}$")]
        public string? TaxPayerIn { get; init; }
    }

    public record TrinityCardPaymentDetail
    {
        /// <summary>
        /// Range starts at 1, so an omitted Order, which defaults to 0, fails validation.
        /// </summary>
        [Required, Range(1, int.MaxValue)]
        public int Order { get; init; }

        [Required, Range(int.MinValue, int.MaxValue)]
        public int PaymentSystem { get; init; }

        [Required, StringLength(50, MinimumLength = 1)]
        public string? Rrn { get; init; }
    }
}
