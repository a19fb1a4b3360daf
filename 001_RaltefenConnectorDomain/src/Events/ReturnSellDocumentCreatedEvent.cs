/*
 * Domain event for a newly created return sell document. It carries only the document's id, so
 * listeners that need more must fetch it.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Events;

public class ReturnSellDocumentCreatedEvent : IDomainEvent
{
    public DocumentId DocumentId { get; }

    public ReturnSellDocumentCreatedEvent(DocumentId documentId)
    {
        DocumentId = documentId;
    }
}
