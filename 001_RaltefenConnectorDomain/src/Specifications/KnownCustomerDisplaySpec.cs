/*
 * Supplies predicates that find known customer displays by exact name, or those with IsDefault
 * set.
 */
using Raltefen.Connector.Domain.Entities;
using NSpecifications;

namespace Raltefen.Connector.Domain.Specifications;
public static class KnownCustomerDisplaySpec
{
    public static ASpec<KnownCustomerDisplay> ByName(string name)
    {
        return new Spec<KnownCustomerDisplay>(x => x.Name == name);
    }

    public static ASpec<KnownCustomerDisplay> Default()
    {
        return new Spec<KnownCustomerDisplay>(x => x.IsDefault);
    }
}
