using Raltefen.Contracts.Base;
using Raltefen.Contracts.Documents.Common;

namespace Raltefen.Contracts.Documents.PostingDocuments
{
/// <summary>
/// Record equality compares Positions by array reference, not by their items.
/// </summary>
public record PostingDocumentResponse
{
    /// <summary>
    /// Unlike the other properties, Id can be reassigned after initialization.
    /// </summary>
    public string Id { get; set; } = default!;

    /// <summary>
    /// Номер.
    /// </summary>
    public string Number { get; init; } = default!;

    /// <summary>
    /// Дата операции.
    /// </summary>
    public DateTimeOffset OperationDate { get; init; }

    /// <summary>
    /// Склад.
    /// </summary>
    public EntityShortDto<Guid> Warehouse { get; init; } = default!;

    /// <summary>
    /// Сотрудник.
    /// </summary>
    public string Employee { get; init; } = default!;

    /// <summary>
    /// Комментарий.
    /// </summary>
    public string? Comment { get; init; }

    /// <summary>
    /// Null unless set in the initializer; default! only silences nullable warnings.
    /// </summary>
    public DocumentPositionDto[] Positions { get; init; } = default!;

    /// <summary>
    /// Сумма.
    /// </summary>
    public decimal Total { get; init; }

    /// <summary>
    /// Есть акты корректировки цены?
    /// </summary>
    public bool HasAdjustmentPriceActs { get; init; }
}
}
