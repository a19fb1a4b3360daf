/*
 * Describes one price list position as an immutable record: its identifier, the nomenclature in
 * list-item form, and its price.
 */
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Nomenclature;

namespace Raltefen.Contracts.PriceLists

{
    /// <summary>
    /// Позиция прайс-листа.
    /// </summary>
    public record PriceListItemDto
    {
        /// <summary>
        /// Уникальный идентификатор.
        /// </summary>
        public Guid Id { get; init; }

        public NomenclatureListItemDto Nomenclature { get; init; }

        public decimal Price {  get; init; }
    }
}
