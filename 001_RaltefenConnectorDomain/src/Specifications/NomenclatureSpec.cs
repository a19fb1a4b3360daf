/*
 * Builds predicates over nomenclature items by a set of ids, by owning company, or by parent id.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Specifications;

public static class NomenclatureSpec
{
    public static ASpec<Nomenclature> ById(params NomenclatureId[] nomenclatures)
    {
        // With no ids passed, Contains finds nothing and nothing matches.
        return new Spec<Nomenclature>(x => nomenclatures.Contains(x.Id));
    }
    
    public static ASpec<Nomenclature> ByCompany(CompanyId companyId)
    {
        return new Spec<Nomenclature>(x => x.Company.Id == companyId);
    }
    
    public static ASpec<Nomenclature> ByParentId(NomenclatureId parentId)
    {
        // Matches only items whose ParentId equals the given id, so deeper descendants are not
        // included.
        return new Spec<Nomenclature>(x => x.ParentId == parentId);
    }
}
