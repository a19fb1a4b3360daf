namespace Raltefen.Contracts.ProductsRemains;

/// <summary>
/// Запрос на изменение остатка
/// </summary>
/// <param name="MinQuantity">Минимально допустимое количество</param>
/// <param name="MaxQuantity">Максимально допустимое количество</param>
public record EditRemainsRequest(decimal? MinQuantity, decimal? MaxQuantity);
