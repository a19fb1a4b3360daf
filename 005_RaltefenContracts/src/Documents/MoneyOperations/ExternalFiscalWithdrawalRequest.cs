/*
 * Pairs a document id with fiscalization data produced elsewhere: shift number, timestamp, two
 * offline flags and the cashbox identity with its Ofd details, all nested as records.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Raltefen.Contracts.Documents.MoneyOperations;

public record ExternalFiscalWithdrawalRequest
{
    [Required]
    public Guid DocumentId { get; init; }

    [Required]
    public ExternalFiscalizationData FiscalizationData { get; init; } = null!;

    public record ExternalFiscalizationData
    {
        public long ShiftNumber { get; init; }

        public DateTime DateTime { get; init; }

        /// <summary>
        /// Kept apart from CashboxOfflineMode, so the request and the cashbox can report their
        /// offline states separately.
        /// </summary>
        public bool OfflineMode { get; init; }
        public bool CashboxOfflineMode { get; init; }

        [Required]
        public CashboxInformation Cashbox { get; init; } = null!;
    }

    /// <summary>
    /// As a positional record, its properties are init-only, and equality compares all five values,
    /// including the nested Ofd record.
    /// </summary>
    public record CashboxInformation(string UniqueNumber, string RegistrationNumber,
        string IdentificationNumber, string Address,
        OfdInformation Ofd);
    
    public record OfdInformation(string Name, string Host, int Code);
}
