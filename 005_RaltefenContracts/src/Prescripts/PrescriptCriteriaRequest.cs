using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Prescripts;

/// <summary>
/// КРИТЕРИИ К ЗАПРОСАМ РЕЦЕПТУР
/// </summary>
public record PrescriptCriteriaRequest
{
    /// <summary>
    /// Критерии поиска
    /// </summary>
    [Required]
    public SearchCriteriaRequest Search { get; init; }

    /// <summary>
    /// Кретерии фильтрации
    /// </summary>
    public FilterCriteriaRequest Filter { get; init; }

    /// <summary>
    /// Крителии поиска
    /// </summary>
    public record SearchCriteriaRequest
    {
        /// <summary>
        /// Наименование
        /// </summary>
        [Required, MinLength(2)]
        public string Name { get; init; }
    }

    /// <summary>
    /// Критерии фильтрации
    /// </summary>
    public record FilterCriteriaRequest
    {
        /// <summary>
        /// Номенклатура результата производства по рецепту
        /// </summary>
        [Required]
        public Guid? ResultNomenclatureId { get; init; }

        /// <summary>
        /// Идентификатор склада результатов производства
        /// </summary>
        [Required]
        public Guid? ResultsWarehouse { get; init; }

        /// <summary>
        /// Флаг поиска только актуальной версии рецепта
        /// </summary>
        [Required]
        public bool? IsActualVersion { get; init; }
    }
}
