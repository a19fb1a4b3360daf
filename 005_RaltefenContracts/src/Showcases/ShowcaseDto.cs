namespace Raltefen.Contracts.Showcases;
/// <summary>
/// Дто витрины
/// </summary>
public class ShowcaseDto
{
    /// <summary>
    /// ShowcaseDto is a class, not a record, so instances compare by reference. NomenclatureIds
    /// starts as an empty array, so it is not null when the property is absent.
    /// </summary>
    public Guid Id { get; init; }
    /// <summary>
    /// Название
    /// </summary>
    public string Name { get; init; }
    /// <summary>
    /// Контактный телефон
    /// </summary>
    public string ContactPhone { get; init; }
    /// <summary>
    /// Описание
    /// </summary>
    public string Description { get; init; }
    /// <summary>
    /// Флаг, что витрина опубликована
    /// </summary>
    public bool IsActive { get; init; }
    /// <summary>
    /// Код отображения витрины (публикации)
    /// <remarks>
    /// Код соответствует перечислению <see cref="ShowcaseDisplaying"/>
    /// </remarks>
    /// </summary>
    public int DisplayMode { get; init; }
    /// <summary>
    /// Флаг, что показывать фото товаров
    /// </summary>
    public bool ShowProductPhotos { get; init; }

    /// <summary>
    /// Список Id(guid) товаров
    /// </summary>
    public Guid[] NomenclatureIds { get; init; } = Array.Empty<Guid>();
}
