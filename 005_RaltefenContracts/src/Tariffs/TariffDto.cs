using System.ComponentModel.DataAnnotations;


namespace Raltefen.Contracts.Tariffs;


/// <summary>
/// Тариф.
/// </summary>
/// <param name="Id">id.</param>
/// <param name="NameRu">Имя на русском языке.</param>
/// <param name="NameKk">Имя на казахском языке.</param>
/// <param name="Prefix">Префикс.</param>
/// <param name="Family">Семейство.</param>
/// <param name="Days">Количество дней действия.</param>
/// <param name="BasePricePerDay">Цена в сутки.</param>
/// <param name="ExtraStorePricePerDay">Цена в сутки за дополнительный магазин.</param>
/// <param name="ExtraCashboxPricePerDay">Цена за дополнительную кассу в сутки.</param>
/// <param name="ServiceCenterBasePricePerDay">Цена для сервис-центра в сутки.</param>
/// <param name="ServiceCenterExtraStorePricePerDay">Цена для дополнительного магазина для сервис-центра в сутки.</param>
/// <param name="ServiceCenterExtraCashboxPricePerDay">Цена для дополнительной кассы для сервис-центра в сутки.</param>
/// <param name="StoresLimit">Лимит магазинов.</param>
/// <param name="CashboxesLimit">Лимит касс.</param>
/// <param name="Features">Функции.</param>
/// <param name="CashbackRate">Процент кэшбека.</param>
public record TariffDto
{
    public Guid Id { get; init; }

    public string NameRu { get; init; } = null!;


    public string NameKk { get; init; } = null!;


    public string Prefix { get; init; } = null!;


    public int Family { get; init; }


    /// <summary>
    /// Period length in days; the per-day prices below are given per day of this period.
    /// </summary>
    public int Days { get; init; }


    public decimal BasePricePerDay { get; init; }


    public decimal ExtraStorePricePerDay { get; init; }


    public decimal ExtraCashboxPricePerDay { get; init; }


    /// <summary>
    /// The three service-centre prices are nullable, unlike the ordinary per-day prices, so null is
    /// a separate case from a zero price.
    /// </summary>
    public decimal? ServiceCenterBasePricePerDay { get; init; }


    public decimal? ServiceCenterExtraStorePricePerDay { get; init; }


    public decimal? ServiceCenterExtraCashboxPricePerDay { get; init; }


    /// <summary>
    /// Both limits are nullable; null is a distinct state from zero, and this record does not
    /// define its meaning.
    /// </summary>
    public int? StoresLimit { get; init; }


    public int? CashboxesLimit { get; init; }


    /// <summary>
    /// Holds integer ids; values matching the Features enum are not enforced here, and null! means
    /// the array must be set by the sender.
    /// </summary>
    public int[] Features { get; init; } = null!;


    /// <summary>
    /// Decimal rate; nothing here fixes whether it is a fraction or a whole percent.
    /// </summary>
    public decimal CashbackRate { get; init; }
}
