/*
 * Builds NSpecifications filters for prices: those of one company, and those whose IsArchive flag
 * is false.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Specifications;

public static class PriceSpec
{
    public static ASpec<Price> ByCompany(CompanyId companyId) => new Spec<Price>(x => x.Company.Id == companyId);

    public static ASpec<Price> NotArchived() => new Spec<Price>(x => x.IsArchive == false);
}
