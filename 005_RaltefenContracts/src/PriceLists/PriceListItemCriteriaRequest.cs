/*
 * Bundles the criteria for querying price list items as two nested records. One is free-text
 * search over name, barcode and article. The other is a filter that can also narrow by one or
 * several nomenclature ids, unit ids and category ids.
 */
namespace Raltefen.Contracts.PriceLists
{
    public record PriceListItemCriteriaRequest
    {
        /// <summary>
        /// Критерии для поиска номенклатуры.
        /// </summary>
        public SearchCriteriaRequest Search { get; init; }

        /// <summary>
        /// Критерии для фильтрации номенклатуры.
        /// </summary>
        public FilterCriteriaRequest Filter { get; init; }
        public record SearchCriteriaRequest
        {
            public string Name { get; init; }

            public string Barcode { get; init; }

            public string Article { get; init; }
        }

        public record FilterCriteriaRequest
        {
            public Guid? NomenclatureId { get; init; }

            public Guid[] NomenclatureIds { get; init; }

            public string Name { get; init; }

            public string Barcode { get; init; }

            public string Article { get; init; }

            public Guid[] UnitId { get; init; }

            public Guid[] CategoryId { get; init; }

            /// <summary>
            /// A plain bool, so an omitted value reads as false.
            /// </summary>
            public bool WithoutCategory { get; init; }
        }
    }
}
