/*
 * Carries the parameters for looking up nomenclature discounts as an immutable record: a text
 * Search part and a Filter part with id lists, a discount percent range, a date range and optional
 * time-of-day bounds.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Repositories.Criteria;

public record NomenclatureDiscountCriteria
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
        /// <summary>
        /// Record equality compares array properties by reference, so two criteria holding equal
        /// but separate id arrays are not equal.
        /// </summary>
        public NomenclatureId[] NomenclatureIds { get; init; }

        public CategoryId[] CategoryIds { get; init; }

        public Percent MinDiscount { get; init; }

        public Percent MaxDiscount { get; init; }

        public ClientDateTime DateFrom { get; init; }

        public ClientDateTime DateTo { get; init; }

        public TimeOnly? TimeFrom { get; init; }

        public TimeOnly? TimeTo { get; init; }
    }
}
