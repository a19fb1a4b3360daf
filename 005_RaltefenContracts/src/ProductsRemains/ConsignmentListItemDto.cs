using Raltefen.Contracts.Enums;
using System;

namespace Raltefen.Contracts.ProductsRemains;

/// <summary>
/// Запись в списке партий
/// </summary>
public record ConsignmentListItemDto
{
    /// <summary>
    /// Идентификатор
    /// </summary>
    public Guid Id { get; init; }

    /// <summary>
    /// Дата
    /// </summary>
    public DateTimeOffset Date { get; init; }

    /// <summary>
    /// Стоимость
    /// </summary>
    public decimal Cost { get; init; }

    /// <summary>
    /// Начальное количество
    /// </summary>
    public decimal InitialQuantity { get; init; }

    /// <summary>
    /// Текущее количество
    /// </summary>
    public decimal CurrentQuantity { get; init; }

    /// <summary>
    /// Основополагающий документ. Id
    /// </summary>
    public Guid BasisDocumentId { get; init; }

    /// <summary>
    /// Основополагающий документ. Тип
    /// </summary>
    public DocumentTypeEnum BasisDocumentType { get; init; }

    /// <summary>
    /// Коментарий
    /// </summary>
    public string Comment { get; init; }
}
