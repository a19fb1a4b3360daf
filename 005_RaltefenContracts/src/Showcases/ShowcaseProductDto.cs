using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Showcases;
/// <summary>
/// Price is decimal, so amounts keep exact decimal digits. Unit and CoverPhotoUrl have no default
/// and stay null when not supplied.
/// </summary>
public record ShowcaseProductDto
{
    /// <summary>
    /// Id товара
    /// </summary>
    public Guid Id { get; init; }
    /// <summary>
    /// Название товара
    /// </summary>
    public string Name { get; init; }
    /// <summary>
    /// Цена
    /// </summary>
    public decimal Price { get; init; }
    /// <summary>
    /// Единица
    /// </summary>
    public EntityShortDto<Guid> Unit { get; init; }
    /// <summary>
    /// Флаг остатка товара
    /// </summary>
    public bool InStock { get; init; }
    /// <summary>
    /// Url основного фото товара
    /// </summary>
    public string CoverPhotoUrl { get; init; }
}
