/*
 * Money operation documents offer only lookup by DocumentId and Save; there is no Update.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Repositories;

public interface IMoneyOperationsRepository
{
    ValueTask<MoneyOperationDocument> GetById(DocumentId documentId, CancellationToken ct);
    Task Save(MoneyOperationDocument moneyOperationDocument, CancellationToken ct);
}
