namespace Raltefen.Contracts.Tariffs;


/// <summary>
/// Базовый тариф.
/// </summary>
public class BaseTariff
{
    /// <summary>
    /// Стоимость подключения.
    /// </summary>
    public decimal Price { get; set; }

    /// <summary>
    /// Список id функций, входящих в тариф.
    /// </summary>
    public int[] Features { get; set; } = null!;
}
