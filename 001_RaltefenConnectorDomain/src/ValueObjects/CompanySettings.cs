using Raltefen.Connector.Domain.Enums;

namespace Raltefen.Connector.Domain.ValueObjects
{
    /// <summary>
    /// Defaults: the universal position cost is 80 percent, rounding is per position, and showing
    /// the company BIN on receipts and recounting cash at shift close are on.
    /// </summary>
    public record CompanySettings()
    {
        /// <summary>
        /// Разрешить отрицательные остатки
        /// </summary>
        public bool AllowNegativeRemains { get; init; }

        /// <summary>
        /// Плательщик НДС
        /// </summary>
        public bool IsVatPayer { get; init; }

        /// <summary>
        /// Отображать в документах данные покупателя
        /// </summary>
        public bool ShowBuyerInformation { get; init; }

        /// <summary>
        /// Работает по упрощенной схеме налогообложения
        /// </summary>
        public bool SimplifiedTaxRegime { get; init; }

        /// <summary>
        /// Допускать продажи в долг
        /// </summary>
        public bool AllowSalesOnDebt { get; init; }

        /// <summary>
        /// Стоимость одной позиции на кассе
        /// </summary>
        public Percent UniversalPositionCost { get; init; } = new Percent(80);

        public PriceRoundingType PriceRoundingType { get; init; } = PriceRoundingType.Position;

        /// <summary>
        /// Режим фискализации долгов
        /// </summary>
        public FiscalizationMode? DebtFiscalizationMode { get; init; }

        /// <summary>
        /// Разрешена установка цены в документах
        /// </summary>
        public bool EnablePriceSettingInDocuments { get; init; }

        public bool TrackCanceledPositions { get; init; }

        /// <summary>
        /// Разрешены функции оптовой торговли
        /// </summary>
        public bool EnableWholesaleFeatures { get; init; }

        /// <summary>
        /// Отображать БИН компании на чеке
        /// </summary>
        public bool ShowXinOnReceipt { get; init; } = true;

        public bool RequireCashRecountOnShiftClose { get; init; } = true;
    }
}
