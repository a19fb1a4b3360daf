using Raltefen.Connector.Domain.Enums;

namespace Raltefen.Connector.Domain.ValueObjects
{
    /// <summary>
    /// Defaults: receipt shown on the customer display and cash drawer opened after a sale;
    /// auto-print and photos are off.
    /// </summary>
    public record CashboxSettings()
    {
        /// <summary>
        /// Отображать кассовый чек на пользовательском дисплее
        /// </summary>
        public bool DisplayReceipt { get; init; } = true;

        /// <summary>
        /// Автоматически печатать чеки после продажи
        /// </summary>
        public bool AutoPrintReceipt { get; init; }

        /// <summary>
        /// Автоматически открывать выдвижной денежный ящик после продажи
        /// </summary>
        public bool AutoOpenCashDrawer { get; init; } = true;

        public bool ShowPhotos { get; init; }
    }
}
