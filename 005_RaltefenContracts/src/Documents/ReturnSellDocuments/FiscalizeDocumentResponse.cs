namespace Raltefen.Contracts.Documents.ReturnSellDocuments;

/// <summary>
/// Sorğunun nəticəsi.
/// </summary>
public record FiscalizeDocumentResponse
{
    /// <summary>
    /// <inheritdoc cref="IEntityWithCode.Id"/>
    /// </summary>
    public Guid DocumentId { get; init; }

    /// <summary>
    /// Fiskal bildirişdə səhv baş verərsə.
    /// Null, əgər səhv yoxdursa.
    /// </summary>
    public string? FiscalizationError { get; init; }
}
