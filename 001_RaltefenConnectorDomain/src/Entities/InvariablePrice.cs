/*
 * A Price subtype that adds no members; its constructors pass the id, company and name straight to
 * Price.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class InvariablePrice : Price
{
    protected InvariablePrice()
    {
    }

    public InvariablePrice(PriceId priceId, Company company, LocalizableString name) : base(
        priceId,
        company,
        name
    )
    {
    }
}
