/*
 * Builds NSpecifications filters for return-of-sale documents, by buyer or by document ids.
 */
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Specifications;

public static class ReturnSellDocumentSpec
{
    public static ASpec<ReturnSellDocument> ByBuyerId(BuyerId buyerId) => new Spec<ReturnSellDocument>(x => x.Buyer == buyerId);

    /// <summary>
    /// With no ids passed the array is empty, so nothing matches.
    /// </summary>
    public static ASpec<ReturnSellDocument> ByIds(params DocumentId[] ids)
        => new Spec<ReturnSellDocument>(x => ids.Contains(x.Id));
}
