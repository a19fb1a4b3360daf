/*
 * Immutable record pairing a store name with a decimal price.
 */
using Raltefen.Contracts.PriceLists;

namespace Raltefen.Contracts.Nomenclature
{
    public record ActualPriceListItem
    {
        public string StoreName { get; init; }

        public decimal Price { get; init; }
    }
}
