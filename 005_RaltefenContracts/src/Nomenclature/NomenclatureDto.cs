using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Nomenclature;

/// <summary>
/// Being a record, equality compares the array properties by reference, not by their contents.
/// </summary>
public record NomenclatureDto
{
    public System.Guid Id { get; init; }

    ///<summary>
    ///Наименование
    ///</summary>
    public string Name { get; init; }

    ///<summary>
    ///Артикул
    ///</summary>
    public string Article { get; init; }

    ///<summary>
    ///Штрихкод
    ///</summary>
    public string Barcode { get; init; }

    /// <summary>
    /// With no initializer this stays null when unset, unlike Characteristics and Prices.
    /// </summary>
    public string[] AdditionalBarcodes { get; init; }

    ///<summary>
    ///Себестоимость
    ///</summary>
    public decimal PurchasePrice { get; init; }

    ///<summary>
    ///Цена продажи
    ///</summary>
    public decimal SellPrice { get; init; }

    public EntityShortDto<System.Guid> Unit { get; init; }

    public EntityShortDto<System.Guid> Category { get; init; }

    public EntityShortDto<System.Guid> QuickGroup { get; init; }

    /// <summary>
    /// Nullable, so a missing rate stays distinct from a rate of zero.
    /// </summary>
    public decimal? VatRate { get; init; }

    /// <summary>
    /// Defaults to an empty array, so it is null only when explicitly set to null.
    /// </summary>
    public CharacteristicValueDto[] Characteristics { get; init; } = System.Array.Empty<CharacteristicValueDto>();

    public PriceValueDto[] Prices { get; init; } = System.Array.Empty<PriceValueDto>();

    public bool IsQuick { get; init; }

    /// <summary>
    /// Nullable, so an unset value stays distinct from an explicit false.
    /// </summary>
    public bool? ProduceInSell { get; init; }

    /// <summary>
    /// Рецепт по умолчанию
    /// </summary>
    public EntityShortDto<System.Guid> DefaultPrescript { get; init; }

    /// <summary>
    /// Требуется указывать код марки
    /// </summary>
    public bool IsMarked { get; init; }

    /// <summary>
    /// Состоит из вариаций
    /// </summary>
    public bool IsVariative { get; init; }

    /// <summary>
    /// В архиве
    /// </summary>
    public bool IsArchive { get; init; }

    /// <summary>
    /// Родительская вариация
    /// </summary>
    public System.Guid? ParentId { get; init; }

    /// <summary>
    /// Вариации
    /// </summary>
    public NomenclatureDto[] Variations { get; init; }

    /// <summary>
    /// Plain text rather than an EntityShortDto reference like Unit and Category.
    /// </summary>
    public string SupplierName { get; init; }

    public string Ntin { get; init; }

    /// <summary>
    /// Текущий код маркировки
    /// </summary>
    public string CurrentMark { get; init; }
    
    /// <summary>
    /// Обложка
    /// </summary>
    public string CoverPhotoUrl { get; init; }
}
