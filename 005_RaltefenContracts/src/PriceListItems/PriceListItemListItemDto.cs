using Raltefen.Contracts.Base;
using System;

namespace Raltefen.Contracts.PriceListItems
{
    /// <summary>
    /// A lighter row for price list item lists: the nomenclature comes as
    /// EntityShortDto&lt;Guid&gt; rather than a full DTO.
    /// </summary>
    public record PriceListItemListItemDto
    {
        /// <summary>
        /// Уникальный идентификатор.
        /// </summary>
        public Guid Id { get; init; }

        /// <summary>
        /// Номенклатура.
        /// </summary>
        public EntityShortDto<Guid> Nomenclature { get; init; }

        /// <summary>
        /// Цена.
        /// </summary>
        public decimal Price { get; init; }
    }
}
