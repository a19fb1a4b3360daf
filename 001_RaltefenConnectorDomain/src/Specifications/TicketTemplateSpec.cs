/*
 * Builds an NSpecifications filter that selects the ticket templates belonging to one company,
 * compared by CompanyId.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Specifications;

public static class TicketTemplateSpec
{
    public static ASpec<TicketTemplate> ByCompanyId(CompanyId companyId)
        => new Spec<TicketTemplate>(x => x.CompanyId == companyId);
}
