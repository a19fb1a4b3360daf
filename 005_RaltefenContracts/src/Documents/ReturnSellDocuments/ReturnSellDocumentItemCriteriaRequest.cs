namespace Raltefen.Contracts.Documents.ReturnSellDocuments;

/// <summary>
/// "Retur satışı" sənədləri axtarış meyarları.
/// </summary>
public record ReturnSellDocumentItemCriteriaRequest
{
    /// <summary>
    /// Məlumatların axtarış şərtləri.
    /// </summary>
    public SearchCriteriaRequest? Search { get; init; }

    /// <summary>
    /// Məlumatları süzmək üçün meyarlar.
    /// </summary>
    public FilterCriteriaRequest? Filter { get; init; }
   
    /// <summary>
    /// Məlumatların axtarış şərtləri.
    /// </summary>
    public record SearchCriteriaRequest
    {
        /// <summary>
        /// Kassa çeki nömrəsi.
        /// </summary>
        public string? Number { get; init; }
    }

    /// <summary>
    /// Məlumatları süzmək üçün meyarlar.
    /// </summary>
    public record FilterCriteriaRequest
    {
        /// <summary>
        /// Tarix intervalı (tarixdən).
        /// </summary>
        public DateTimeOffset? OperationDateFrom { get; init; }

        /// <summary>
        /// Tarix intervalı (tarixǝ).
        /// </summary>
        public DateTimeOffset? OperationDateTo { get; init; }
        
        /// <summary>
        /// Anbar Id.
        /// </summary>
        public Guid? StoreId { get; init; }
        
        /// <summary>
        /// Kassa aparatları.
        /// </summary>
        public Guid[]? CashboxId { get; init; }

        /// <summary>
        /// Məbləğ.
        /// </summary>
        public decimal? Total { get; init; }

        /// <summary>
        /// Hesablar.
        /// </summary>
        public Guid[]? AccountId { get; init; }

        /// <summary>
        /// Ödəniş üsulları.
        /// </summary>
        public Guid[]? PaymentMethodId { get; init; }

        /// <summary>
        /// Qaytarmmanın növü.
        /// </summary>
        public int? ReturnType { get; init; }

        /// <summary>
        /// Fiskallaşdırma statusu.
        /// </summary>
        public int? FiscalizationStatus { get; init; }

        /// <summary>
        /// Alıcı Voen\Fin.
        /// </summary>
        public string? BuyerCode { get; init; }
    }
}
