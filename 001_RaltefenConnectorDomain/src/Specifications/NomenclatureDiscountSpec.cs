/*
 * Supplies one predicate that selects nomenclature discounts by the company owning the discounted
 * nomenclature.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Specifications;

public static class NomenclatureDiscountSpec
{
    public static ASpec<NomenclatureDiscount> ByCompany(CompanyId companyId)
    {
        return new Spec<NomenclatureDiscount>(x => x.Nomenclature.Company.Id == companyId);
    }
}
