/*
 * Stores a company's receipt template as header text, footer text and a logo string, each kept as
 * given. Update replaces all three together, so a caller changing one must pass the current values
 * of the other two.
 */
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class TicketTemplate : BaseEntity
{
    public TicketTemplateId Id { get; protected set; }
    
    public CompanyId CompanyId { get; protected set; }
    
    public string Header { get; protected set; }
    
    public string Footer { get; protected set; }
    
    public string Logo { get; protected set; }

    protected TicketTemplate() { }
    
    public TicketTemplate(TicketTemplateId id, CompanyId companyId, string header, string footer, string logo)
    {
        Id = id;
        CompanyId = companyId;
        Header = header;
        Footer = footer;
        Logo = logo;
    }
    
    public void Update(string header, string footer, string logo)
    {
        Header = header;
        Footer = footer;
        Logo = logo;
    }
}
