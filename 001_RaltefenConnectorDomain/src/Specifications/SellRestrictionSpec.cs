/*
 * Builds an NSpecifications filter that selects the sell restrictions bound to one cashbox by its
 * CashboxId.
 */
using Raltefen.Connector.Domain.Entities.SellRestrictions;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Specifications;

public static class SellRestrictionSpec
{
    public static ASpec<SellRestriction> ByCashboxId(CashboxId cashboxId) => new Spec<SellRestriction>(x => x.CashboxId == cashboxId);
}
