/*
 * Abstract base for documents: subclasses report their kind through GetDocumentType and fill the
 * identity, date, author, company and comment fields, and only derived types can set all of them
 * but Company. The constructor stamps SystemDate with local machine time before any derived
 * constructor body runs.
 */
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities.Documents;

public abstract class BaseDocument : BaseEntity
{
    public abstract DocumentType GetDocumentType();
    
    public DocumentId Id { get; protected init; }
    public ClientDateTime OperationDate { get; protected set; }
    public DateTime SystemDate { get; protected init; }
    public DocumentNumber Number { get; protected init; }
    public EmployeeId Employee { get; protected init; }
    public CompanyId Company { get; init; }
    public string Comment { get; protected set; }
    public EmployeeId UpdatedBy { get; protected set; }
    public ClientDateTime UpdatedAt { get; protected set; }

    protected BaseDocument()
    { 
        SystemDate = DateTime.Now;
    }
}
