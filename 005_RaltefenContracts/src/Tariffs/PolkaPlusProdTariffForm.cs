namespace Raltefen.Contracts.Tariffs;


/// <summary>
/// Тариф на продукт полка+.
/// </summary>
public class PolkaPlusProdTariffForm : BaseTariff
{
    /// <summary>
    /// Количество категорий.
    /// </summary>
    public int NumberCategories { get; set; }

    /// <summary>
    /// Количество детей.
    /// </summary>
    public int NumberChildren { get; set; }

    /// <summary>
    /// Количество коробок.
    /// </summary>
    public int NumberBoxes { get; set; }

    /// <summary>
    /// Количество кладовщиков.
    /// </summary>
    public int NumberStorekeepers { get; set; }
}
