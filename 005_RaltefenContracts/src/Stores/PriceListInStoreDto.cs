using Raltefen.Contracts.Stores;

namespace Raltefen.Contracts.Stores
{
    /// <summary>
    /// A price list as a store sees it; IsMain marks the one set as default.
    /// </summary>
    public record PriceListInStoreDto
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        public Guid Id { get; init; }

        /// <summary>
        /// Наименование прайслиста
        /// </summary>
        public string Name { get; init; }

        /// <summary>
        /// Установлено ли по умолчанию
        /// </summary>
        public bool IsMain { get; init; }
    }
}
