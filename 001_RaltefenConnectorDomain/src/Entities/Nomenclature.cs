/*
 * Models a company's catalog item with a localized name, unit, article, barcodes, category, quick
 * group, VAT rate and purchase price. It also holds per-Price sale values, mark, archive and
 * variation data. SellPriceFor finds a store's sale price through the store's default price and
 * falls back to zero. Fields change in groups through Update, UpdateBarcodes, UpdatePrices and
 * single-purpose setters, and each call overwrites its whole group.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class Nomenclature : IEntity, ISoftDeletable
{
    public NomenclatureId Id { get; protected set; } = null!;

    public DateTime CreationDate { get; protected set; }

    public LocalizableString Name { get; protected set; } = null!;

    public virtual Unit Unit { get; protected set; } = null!;

    public ArticleNumber Article { get; protected set; } = null!;

    public Barcode? Barcode { get; protected set; }

    public virtual Category? Category { get; protected set; }

    public virtual QuickGroup? QuickGroup { get; protected set; }

    public virtual Company Company { get; protected set; } = null!;

    /// <summary>
    /// Never null after construction: a null input becomes an empty array here and in
    /// UpdateBarcodes.
    /// </summary>
    public Barcode[] AdditionalBarcodes { get; protected set; } = null!;

    public Percent? VatRate { get; protected set; }

    /// <summary>
    /// Holds one PriceInstance per Price, matched by PriceId in GetPrice.
    /// </summary>
    public PriceInstance[] Prices { get; protected set; } = null!;

    public PositiveMoney PurchasePrice { get; protected set; } = null!;

    /// <summary>
    /// A legacy single price. New instances store PositiveMoney.Zero here and keep real sale prices
    /// in Prices.
    /// </summary>
    [Obsolete("Используйте SellPriceFor(Store) или Prices[]")]
    public PositiveMoney? SellPrice { get; protected set; }

    public bool IsMarked { get; protected set; }

    public bool IsQuick { get; protected set; }

    public bool IsArchive { get; protected set; }

    public string? CoverPhotoServerUrl { get; protected set; }
    public Barcode? Ntin { get; protected set; }

    public Mark? CurrentMark { get; protected set; }

    public NomenclatureId? ParentId { get; protected set; }

    public bool IsVariative { get; protected set; }

    /// <summary>
    /// Child variations. Each item's ParentId and IsVariative are set by SetVariationInfo, not by
    /// this list.
    /// </summary>
    private readonly List<Nomenclature> _variations = [];
    public virtual IReadOnlyCollection<Nomenclature> Variations => _variations.AsReadOnly();

    public const int MinNameLength = 3;

    public const int MaxNameLength = 1000;

    /// <summary>
    /// Prices starts empty so an instance made without the public constructor still has a non-null
    /// array.
    /// </summary>
    protected Nomenclature()
    {
        Prices = [];
    }

    public Nomenclature(
        NomenclatureId id,
        Company company,
        LocalizableString name,
        Barcode barcode,
        Unit unit,
        ArticleNumber article,
        Category? category,
        QuickGroup? quickGroup,
        Barcode[]? additionalBarcodes,
        Percent? vatRate,
        PositiveMoney purchasePrice,
        PriceInstance[] prices,
        bool isQuick,
        bool isMarked,
        Barcode? ntin,
        string? coverPhotoServerUrl = null) : this()
    {
        Id = id;
        CreationDate = DateTime.Now;
        // Only the upper limit is checked here. For example, a 1001-character Name.Text throws
        // DomainException after Id and CreationDate are set but before any other field.
        if (name.Text.Length > MaxNameLength)
        {
            throw new DomainException(
                $"Длина названия номенклатурной единицы не может быть более {MaxNameLength} символов");
        }

        Name = name;
        Unit = unit;
        Company = company;
        Barcode = barcode;
        Article = article;
        Category = category;
        QuickGroup = quickGroup;
        AdditionalBarcodes = additionalBarcodes ?? [];
        VatRate = vatRate;
        PurchasePrice = purchasePrice;
        IsQuick = isQuick;
        IsMarked = isMarked;
        IsArchive = false;
        CoverPhotoServerUrl = coverPhotoServerUrl;
        SellPrice = PositiveMoney.Zero;
        Prices = prices;
        Ntin = ntin;
    }

    public void Update(
        LocalizableString name,
        Unit unit,
        ArticleNumber article,
        Category? category,
        QuickGroup? quickGroup,
        Percent? vatRate,
        bool isQuick,
        bool isMarked,
        string? coverPhotoServerUrl = null)
    {
        Name = name;
        Unit = unit;
        Article = article;
        Category = category;
        QuickGroup = quickGroup;
        VatRate = vatRate;
        IsQuick = isQuick;
        IsMarked = isMarked;
        CoverPhotoServerUrl = coverPhotoServerUrl;
    }

    /// <summary>
    /// Replaces all three barcode fields at once; a null additional list becomes an empty array.
    /// </summary>
    public void UpdateBarcodes(Barcode? barcode, Barcode[]? additionalBarcodes, Barcode ntin)
    {
        Barcode = barcode;
        AdditionalBarcodes = additionalBarcodes ?? [];
        Ntin = ntin;
    }

    public void UpdatePrices(PositiveMoney purchasePrice, PriceInstance[] prices)
    {
        PurchasePrice = purchasePrice;
        Prices = prices;
    }

    /// <summary>
    /// Looks up the store's default price in Prices. For example, a store whose DefaultPrice has no
    /// matching PriceInstance gets PositiveMoney.Zero.
    /// </summary>
    public PositiveMoney SellPriceFor(Store store) => GetPrice(store.DefaultPrice.Id) ?? PositiveMoney.Zero;

    /// <summary>
    /// Returns null when no instance matches; SingleOrDefault throws InvalidOperationException when
    /// two instances share the Id.
    /// </summary>
    public PositiveMoney? GetPrice(PriceId priceId) => Prices.SingleOrDefault(p => p.Id == priceId)?.Value;

    public void SetArchivedState(bool isArchived)
    {
        IsArchive = isArchived;
    }

    public void SetCurrentMark(Mark? mark)
    {
        CurrentMark = mark;
    }

    /// <summary>
    /// Both values are set together, so a parentId must be supplied even when isVariative is false.
    /// </summary>
    public void SetVariationInfo(bool isVariative, NomenclatureId parentId)
    {
        IsVariative = isVariative;
        ParentId = parentId;
    }
}
