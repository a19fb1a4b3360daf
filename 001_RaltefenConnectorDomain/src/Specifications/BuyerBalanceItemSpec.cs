/*
 * Builds NSpecifications predicates that select buyer balance items by buyer, by basis document,
 * or by date relative to an operation time, comparing dates in UTC.
 */
namespace Raltefen.Connector.Domain.Specifications
{
    using Entities;
    using NSpecifications;
    using ValueObjects;
    using ValueObjects.Ids;

    public static class BuyerBalanceItemSpec
    {
        public static ASpec<BuyerBalanceItem> ByBuyerId(BuyerId buyerId)
        {
            return new Spec<BuyerBalanceItem>(item => item.Buyer.Id == buyerId);
        }

        public static ASpec<BuyerBalanceItem> ByBasisId(DocumentId basisId)
        {
            return new Spec<BuyerBalanceItem>(item => item.BasisDocument.Id == basisId);
        }

        /// <summary>
        /// Both date bounds are inclusive, so an item dated exactly at operationDate satisfies
        /// CreatedBefore and CreatedAfter alike, and a range built from the two keeps both ends.
        /// </summary>
        public static Spec<BuyerBalanceItem> CreatedBefore(ClientDateTime operationDate)
        {
            return new Spec<BuyerBalanceItem>(x => x.Date.Utc <= operationDate.Utc);
        }

        public static Spec<BuyerBalanceItem> CreatedAfter(ClientDateTime operationDate)
        {
            return new Spec<BuyerBalanceItem>(x => x.Date.Utc >= operationDate.Utc);
        }
    }
}
