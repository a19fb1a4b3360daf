/*
 * A price variant limited to a client-side date range. UpdatePeriod replaces both ends of the
 * period together, while naming and archiving come from the base class.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class PromotionalPrice : Price
{
    public ClientDateTime From { get; protected set; }
    public ClientDateTime To { get; protected set; }
    
    protected PromotionalPrice() { }

    public void UpdatePeriod(ClientDateTime from, ClientDateTime to)
    {
        From = from;
        To = to;
    }

    public PromotionalPrice(PriceId priceId, Company company, LocalizableString name, ClientDateTime from, ClientDateTime to) : base(priceId, company, name)
    {
        From = from;
        To = to;
    }
}
