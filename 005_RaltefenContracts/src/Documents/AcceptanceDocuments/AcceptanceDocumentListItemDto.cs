using System;
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Documents.AcceptanceDocuments;

/// <summary>
/// Документ типа "Приход"
/// </summary>
public record AcceptanceDocumentListItemDto
{
    /// <summary>
    /// UID документа
    /// </summary>
    public string Id { get; init; }

    /// <summary>
    /// Номер документа типа "Приход"
    /// </summary>
    public string Number { get; init; }

    /// <summary>
    /// Дата проведения
    /// </summary>
    public DateTimeOffset OperationDate { get; init; }

    /// <summary>
    /// Наименование поставщика
    /// </summary>
    public string SupplierName { get; init; }

    /// <summary>
    /// XIN поставщика
    /// </summary>
    public string SupplierXin { get; init; }

    /// <summary>
    /// Сумма по документу
    /// </summary>
    public decimal Total { get; init; }

    /// <summary>
    /// Оплата
    /// </summary>
    public decimal TotalPaid { get; init; }

    /// <summary>
    /// Оплата по долгу
    /// </summary>
    public decimal TotalLeftToPay { get; init; }

    /// <summary>
    /// Сумма продажной цены
    /// </summary>
    public decimal TotalSellPrice { get; init; }

    /// <summary>
    /// Номер накладной
    /// </summary>
    public string InvoiceNumber { get; init; }

    /// <summary>
    /// Коментарий
    /// </summary>
    public string Comment { get; set; }

    /// <summary>
    /// Статус оплаты
    /// </summary>
    public byte PaymentStatus { get; init; }

    /// <summary>
    /// Количество позиций
    /// </summary>
    public int PositionsCount { get; init; }

    /// <summary>
    /// Признак наличия актов переоценки для документа
    /// </summary>
    public bool HasAdjustmentPriceActs { get; init; }

    /// <summary>
    /// Accounts is an array of short entity references keyed by Guid and may be null or empty.
    /// </summary>
    public EntityShortDto<Guid>[] Accounts { get; init; }

}
