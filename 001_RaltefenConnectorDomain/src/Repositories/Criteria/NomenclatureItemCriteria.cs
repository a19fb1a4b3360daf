/*
 * Carries the parameters for looking up nomenclature items as an immutable record: a text Search
 * part and a Filter part that adds id arrays for items, units, categories and quick groups plus
 * flag settings.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Repositories.Criteria;

public record NomenclatureItemCriteria
{
    public SearchCriteria Search { get; init; }

    public FilterCriteria Filter { get; init; }

    public record SearchCriteria
    {
        public string Name { get; init; }

        public string Barcode { get; init; }

        public string Article { get; init; }
    }

    public record FilterCriteria
    {
        public NomenclatureId[] Ids { get; init; }
        
        public string Name { get; init; }

        public string Barcode { get; init; }

        public string Article { get; init; }

        public UnitId[] UnitId { get; init; }

        public CategoryId[] CategoryId { get; init; }

        public QuickGroupId[] QuickGroupId { get; init; }

        /// <summary>
        /// This flag and WithoutQuickGroup default to false when not set.
        /// </summary>
        public bool WithoutCategory { get; init; }
        
        public bool WithoutQuickGroup { get; init; }

        /// <summary>
        /// Nullable, so an unset value stays null and is distinct from an explicit false.
        /// </summary>
        public bool? Quick { get; init; }
    }
}
