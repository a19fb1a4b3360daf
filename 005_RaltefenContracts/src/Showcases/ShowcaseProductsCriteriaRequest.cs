namespace Raltefen.Contracts.Showcases;
/// <summary>
/// Критерии поиска товаров витрины
/// </summary>
public record ShowcaseProductsCriteriaRequest
{
    /// <summary>
    /// Критерии поиска
    /// </summary>
    public SearchCriteriaRequest Search { get; init; }
    /// <summary>
    /// Критерии поиска
    /// </summary>
    public record SearchCriteriaRequest
    {
        /// <summary>
        /// Имя
        /// </summary>
        public string Name { get; init; }
    }
}
