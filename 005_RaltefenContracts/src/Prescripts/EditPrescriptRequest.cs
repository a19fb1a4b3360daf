using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Prescripts;

/// <summary>
/// ЗАПРОС: ИЗМЕНЕНИЕ РЕЦЕПТУРЫ
/// </summary>
public record EditPrescriptRequest 
{
    /// <summary>
    /// Наименование
    /// </summary>
    [Required, MinLength(3), MaxLength(150)]
    public string Name { get; init; }

    /// <summary>
    /// Склад компонентов
    /// </summary>
    [Required]
    public Guid ComponentsWarehouseId { get; init; }

    /// <summary>
    /// Склад результатов производства
    /// </summary>
    [Required]
    public Guid ResultsWarehouseId { get; init; }

    /// <summary>
    /// Компоненты
    /// </summary>
    [Required, MinLength(1)]
    public ComponentDto[] Components { get; init; }

    /// <summary>
    /// Результаты производства
    /// </summary>
    [Required, MinLength(1)]
    public ResultDto[] Results { get; init; }

    /// <summary>
    /// Статьи себестоимости
    /// </summary>
    [Required, MinLength(0)]
    public CostDto[] Costs { get; init; }

    /// <summary>
    /// Комментарий
    /// </summary>
    [MaxLength(250)]
    public string Comment { get; init; }

    /// <summary>
    /// One entry per input component. The outer request needs at least one, and Quantity must be
    /// 0.01 or more, so 0, negatives and 0.005 fail validation.
    /// </summary>
    public record ComponentDto
    {
        /// <summary>
        /// Номенклатура
        /// </summary>
        [Required]
        public Guid NomenclatureId { get; init; }

        /// <summary>
        /// Количество
        /// </summary>
        [Required, Range(0.01, long.MaxValue)]
        public decimal Quantity { get; init; }
    }


    /// <summary>
    /// One entry per output product, with the same rules as ComponentDto: at least one entry, and
    /// Quantity of at least 0.01.
    /// </summary>
    public record ResultDto
    {
        /// <summary>
        /// Номенклатура
        /// </summary>
        [Required]
        public Guid NomenclatureId { get; init; }

        /// <summary>
        /// Количество
        /// </summary>
        [Required, Range(0.01, long.MaxValue)]
        public decimal Quantity { get; init; }
    }


    /// <summary>
    /// Cost has no Range, so zero and negative amounts pass. Name rejects null, empty and
    /// whitespace-only strings because Required does not allow empty strings by default.
    /// </summary>
    public record CostDto
    {
        /// <summary>
        /// Наименование
        /// </summary>
        [Required]
        public string Name { get; init; }

        /// <summary>
        /// Стоимость
        /// </summary>
        [Required]
        public decimal Cost { get; init; }
    }
}
