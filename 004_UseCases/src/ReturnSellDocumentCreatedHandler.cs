/*
 * Reacts to a newly created return document by recalculating returns on the sell document it is
 * based on. The handler loads the return document by the event's id and then loads its basis sell
 * document. If that sell document allows returns, the handler fetches the return documents for the
 * same company and basis. It applies them and saves the sell document through the sell repository.
 */
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Events;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Configuration;

using MediatR;

internal class ReturnSellDocumentCreatedHandler
    : INotificationHandler<MediatrEventNotification<ReturnSellDocumentCreatedEvent>>
{
    private readonly IReturnSellDocumentsRepository _documents;
    private readonly ISellDocumentsRepository _sellDocuments;

    public ReturnSellDocumentCreatedHandler(
        IReturnSellDocumentsRepository documents,
        ISellDocumentsRepository sellDocuments)
    {
        _documents = documents;
        _sellDocuments = sellDocuments;
    }

    public async Task Handle(MediatrEventNotification<ReturnSellDocumentCreatedEvent> notification, CancellationToken ct)
    {
        ReturnSellDocumentCreatedEvent domainEvent = notification.DomainEvent;
        ReturnSellDocument document = await _documents.GetDocument(domainEvent.DocumentId, ct);
        await ApplyReturns(document, ct);
    }

    private async Task ApplyReturns(
        ReturnSellDocument returnSellDocument, CancellationToken ct)
    {
        SellDocument sellDocument = await _sellDocuments.GetDocument(returnSellDocument.Basis.Id, ct);

        // A sell document with ReturnType.None is left as it is and is not saved.
        if (sellDocument.ReturnType == ReturnType.None)
            return;

        // Looks up returns by company and basis id rather than using only the new document, so
        // ApplyReturns receives that lookup's full result.
        var returns = await _documents
            .GetReturnSellByBasis(returnSellDocument.Company, sellDocument.Id, ct);

        sellDocument.ApplyReturns(returns);
        await _sellDocuments.Update(sellDocument, ct);
    }
}
