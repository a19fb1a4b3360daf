using Raltefen.Contracts.Base;
using System;
using System.ComponentModel.DataAnnotations;

// ReSharper disable ArrangeBraces_for

namespace Raltefen.Contracts.Documents.AcceptanceDocuments;

/// <summary>
/// Данные приемки товаров (услуг)
/// </summary>
public record AcceptanceDocumentResponse
{
    /// <summary>
    /// Идентификатор документа
    /// </summary>
    /// <example>7ea640fc-44c5-4b95-9153-cdcce318e64a</example>
    [Required]
    public string Id { get; set; } = null!;

    /// <summary>
    /// Номер документа
    /// </summary>
    /// <example>WP-00970</example>
    [Required]
    public string Number { get; init; } = null!;

    /// <summary>
    /// Входящий номер накладной поставщика
    /// </summary>
    /// <example>WP-00970</example>
    public string? InvoiceNumber { get; init; }

    /// <summary>
    /// Поставщик
    /// </summary>
    [Required]
    public EntityShortDto<Guid> Supplier { get; set; } = null!;

    /// <summary>
    /// Дата операции
    /// </summary>
    [Required]
    public DateTimeOffset OperationDate { get; init; }

    /// <summary>
    /// Склад
    /// </summary>
    [Required]
    public EntityShortDto<Guid> Warehouse { get; init; } = null!;

    /// <summary>
    /// Сотрудник
    /// </summary>
    [Required]
    public string Employee { get; init; } = null!;

    /// <summary>
    /// Сумма
    /// </summary>
    /// <example>18352</example>
    [Required]
    public decimal Total { get; init; }

    /// <summary>
    /// Сумма, уплаченная в счет оплаты
    /// </summary>
    /// <example>18352</example>
    public decimal TotalPaid { get; init; }

    /// <summary>
    /// Комментарий
    /// </summary>
    public string? Comment { get; init; }

    /// <summary>
    /// Позиции документа приемки
    /// </summary>
    [Required]
    public AcceptanceDocumentPositionDto[] Positions { get; init; } = null!;

    /// <summary>
    /// Статус оплаты
    /// </summary>
    public byte PaymentStatus { get; init; }

    /// <summary>
    /// Есть ли акты по корректировке цены
    /// </summary>
    public bool HasAdjustmentPriceActs { get; init; }

    /// <summary>
    /// Способ оплаты
    /// </summary>
    public record Payment
    {
        /// <summary>
        /// Id счета
        /// </summary>
        public Guid AccountId { get; init; }

        /// <summary>
        /// Сумма
        /// </summary>
        public decimal Sum { get; init; }
    }
}
