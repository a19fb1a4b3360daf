namespace Raltefen.Contracts.InvoiceRecognition;

/// <summary>
/// Позиция, распознанная из накладной.
/// </summary>
public record InvoiceRecognitionPositionDto
{
    /// <summary>
    /// Название из накладной.
    /// </summary>
    public string? RawName { get; init; }

    /// <summary>
    /// Null when the recognizer found no barcode for the line, so never treat it as an empty
    /// string.
    /// </summary>
    public string? RawBarcode { get; init; }

    /// <summary>
    /// Количество заявленного товара.
    /// </summary>
    public decimal? Quantity { get; init; }

    /// <summary>
    /// Цена заявленного товара вместе с налогами, но без скидки.
    /// </summary>
    public decimal? CostBeforeDiscount { get; init; }

    /// <summary>
    /// Окончательная цена заявленного товара вместе с налогами (с учетом
    /// скидки).
    /// </summary>
    public decimal? Cost { get; init; }

    /// <summary>
    /// Value is always present; Percent is null when the invoice gave only an absolute discount.
    /// </summary>
    public DiscountDto? Discount { get; init; }

    /// <summary>
    /// Итоговая стоимость вместе с налогами (с учетом скидки).
    /// </summary>
    public decimal? Total { get; init; }

    /// <summary>
    /// Null means no attention level was assigned to this field.
    /// </summary>
    public AttentionLevel? NameAttention { get; init; }
    public AttentionLevel? QuantityAttention { get; init; }
    public AttentionLevel? CostAttention { get; init; }

    public NomenclatureMatchKind NomenclatureMatchKind { get; init; }
    /// <summary>
    /// May hold several ids when matching is ambiguous; read it together with
    /// NomenclatureMatchKind.
    /// </summary>
    public Guid[] NomenclatureIds { get; init; } = Array.Empty<Guid>();

    /// <summary>
    /// Порядковый номер позиции. Опционально задается пользователем.
    /// </summary>
    public int? PrintedNumber { get; init; }

    /// <summary>
    /// Set true to keep the recognized line while excluding it.
    /// </summary>
    public bool RemovedOnInvoice { get; init; }
}

public sealed record DiscountDto(decimal? Percent, decimal Value);
