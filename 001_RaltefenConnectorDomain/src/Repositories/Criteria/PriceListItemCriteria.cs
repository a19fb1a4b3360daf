/*
 * Models a price list item query as an immutable record with two optional parts: text search
 * fields and a filter block. Each part is a nested record whose init-only fields stay null unless
 * they are set.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories.Criteria
{
    public record PriceListItemCriteria
    {
        public SearchCriteria? Search { get; init; }

        public record SearchCriteria
        {
            public string? Name { get; init; }
            public string? Barcode { get; init; }
            public string? Article { get; init; }
        }

        public FilterCriteria? Filter { get; init; }

        public record FilterCriteria
        {
            // Когда меняется значение MaxNomenclatureIdsCount, 
            //    обязательно обговорить рекомендованное значение!!!
            public const int MaxNomenclatureIdsCount = 1000;

            public NomenclatureId? NomenclatureId { get; init; }
            public NomenclatureId[]? NomenclatureIds { get; init; }
            public string? Name { get; init; }
            public string? Barcode { get; init; }
            public string? Article { get; init; }
            /// <summary>
            /// Despite their singular names, UnitId and CategoryId each hold an array of ids.
            /// </summary>
            public UnitId[]? UnitId { get; init; }
            public CategoryId[]? CategoryId { get; init; }
            /// <summary>
            /// Because this bool is nullable, leaving it unset stays distinct from an explicit
            /// false.
            /// </summary>
            public bool? WithoutCategory { get; init; }
        }
    }
}
