using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.NomenclatureDiscounts;

/// <summary>
/// Критерии для покдбора акций
/// </summary>
public record NomenclatureDiscountCriteriaRequest
{
    /// <summary>
    /// Критерии для поиска
    /// </summary>
    public SearchCriteriaRequest Search { get; init; } = default!;
    
    /// <summary>
    /// Критерии для фильтрации
    /// </summary>
    public FilterCriteriaRequest Filter { get; init; } = default!;

    /// <summary>
    /// Поисковые критерии
    /// </summary>
    public record SearchCriteriaRequest
    {
        /// <summary>
        /// Наименование номенклатуры
        /// </summary>
        public string Name { get; init; } = default!;
        
        /// <summary>
        /// Штрихкод
        /// </summary>
        public string Barcode { get; init; } = default!;
        
        /// <summary>
        /// Артикул
        /// </summary>
        public string Article { get; init; } = default!;
    }

    /// <summary>
    /// Фильтры
    /// </summary>
    public record FilterCriteriaRequest
    {
        /// <summary>
        /// Идентификаторы номенклатуры
        /// </summary>
        public Guid[] NomenclatureIds { get; init; } = default!;

        /// <summary>
        /// Идентификаторы категории
        /// </summary>
        public Guid[] CategoryIds { get; init; } = default!;
        
        /// <summary>
        /// Минимальный размер скидки (в процентах)
        /// </summary>
        [Range(0, 100)]
        public decimal? MinDiscount { get; init; }
        
        /// <summary>
        /// Максимальный размер скидки (в процентах)
        /// </summary>
        [Range(0, 100)]
        public decimal? MaxDiscount { get; init; }
        
        /// <summary>
        /// Дата начала периода
        /// </summary>
        public DateTimeOffset? DateFrom { get; init; }
        
        /// <summary>
        /// Дата конца периода
        /// </summary>
        public DateTimeOffset? DateTo { get; init; }
        
        /// <summary>
        /// Только действующие бессрочно
        /// </summary>
        public bool? OnlyPermanent { get; init; }
        
        /// <summary>
        /// Время начала действия акции
        /// </summary>
        public TimeOnly? TimeFrom { get; init; }
        
        /// <summary>
        /// Время конца действия акции
        /// </summary>
        public TimeOnly? TimeTo { get; init; }
        
        /// <summary>
        /// Только действующие в любое время
        /// </summary>
        public bool? OnlyAllDay { get; init; }
    }
}
