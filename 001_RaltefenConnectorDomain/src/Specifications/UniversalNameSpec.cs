using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Specifications;

public static class UniversalNameSpec
{
    /// <summary>
    /// Matches universal names whose company id equals the given one.
    /// </summary>
    public static ASpec<UniversalName> ByCompany(CompanyId companyId) =>
        new Spec<UniversalName>(x => x.Company.Id == companyId);
}
