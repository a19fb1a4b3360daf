using Raltefen.Contracts.Base;
using System;

namespace Raltefen.Contracts.ProductsRemains;

/// <summary>
/// Запись в списке остатков
/// </summary>
public record RemainsListItemDto
{
    /// <summary>
    /// Идентификатор
    /// </summary>
    public Guid Id { get; init; }

    /// <summary>
    /// Номенклатура
    /// </summary>
    public Nomenclature.NomenclatureListItemDto? Nomenclature { get; init; }

    /// <summary>
    /// Количество
    /// </summary>
    public decimal Quantity { get; init; }

    /// <summary>
    /// Мин. количество
    /// </summary>
    public decimal? MinQuantity { get; init; }

    /// <summary>
    /// Макс. количество
    /// </summary>
    public decimal? MaxQuantity { get; init; }
}

/// <summary>
/// Full record of one stock balance. Unlike RemainsListItemDto, it names the warehouse and gives
/// the nomenclature as a short reference instead of a list item. MinQuantity and MaxQuantity are
/// nullable, matching EditRemainsRequest, so either limit may be absent.
/// </summary>
public record RemainsItemDto
{
    /// <summary>
    /// Идентификатор
    /// </summary>
    public Guid Id { get; init; }

    /// <summary>
    /// Количество
    /// </summary>
    public decimal Quantity { get; init; }

    /// <summary>
    /// Мин. количество
    /// </summary>
    public decimal? MinQuantity { get; init; }

    /// <summary>
    /// Макс. количество
    /// </summary>
    public decimal? MaxQuantity { get; init; }

    /// <summary>
    /// Номенклатура
    /// </summary>
    public EntityShortDto<Guid> Nomenclature { get; init; }

    /// <summary>
    /// Склад
    /// </summary>
    public EntityShortDto<Guid> Warehouse { get; init; }
}
