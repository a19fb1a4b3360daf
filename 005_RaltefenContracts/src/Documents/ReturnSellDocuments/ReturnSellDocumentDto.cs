namespace Raltefen.Contracts.Documents.ReturnSellDocuments;

/// <summary>
/// "Retur satışı" sənədi.
/// </summary>
public record ReturnSellDocumentDto
{
    /// <inheritdoc cref="IEntityWithCode.Id"/>
    public string Id { get; init; } = default!;

    /// <summary>
    /// Sənədin nömrəsi.
    /// </summary>
    public string Number { get; init; } = default!;

    /// <summary>
    /// Əməliyyatın tarixi.
    /// </summary>
    public DateTimeOffset OperationDate { get; init; }

    /// <summary>
    /// Əməkdaş. Texniki atributdur.
    /// </summary>
    public string Employee { get; init; } = default!;

    /// <summary>
    /// Ümumi məbləğ.
    /// </summary>
    public decimal Total { get; init; }

    /// <summary>
    /// Ödəniş növləri.
    /// </summary>
    public int[] PaymentTypes { get; init; } = default!;

    /// <summary>
    /// Mallar siyahısı bölməsindəki sətirlərin sayı.
    /// </summary> 
    public int PositionsCount { get; init; }

    /// <summary>
    /// Fiskallaşdırma statusu.
    /// </summary>
    public int FiscalizationStatus { get; init; }

    /// <summary>
    /// Kassa aparat id.
    /// </summary>
    public Guid CashboxId { get; init; }
}
