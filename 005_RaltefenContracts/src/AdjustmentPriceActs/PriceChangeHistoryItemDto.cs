using System;

namespace Raltefen.Contracts.AdjustmentPriceActs;

public record PriceChangeHistoryItemDto()
{
    /// <summary>
    /// Keeps its UTC offset, unlike the plain DateTime Date of AcquiringInvoiceDto.
    /// </summary>
    public DateTimeOffset OperationDate { get; init; } // дата операции
    public decimal OldPrice { get; init; } // старая цена
    public decimal NewPrice { get; init; } // новая цена
    public int Source { get; init; } // источник
    public Guid AdjustmentPriceActId { get; init; } // ID документа
}
