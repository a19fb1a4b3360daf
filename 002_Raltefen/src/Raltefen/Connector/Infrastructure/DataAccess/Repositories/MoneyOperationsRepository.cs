/*
 * Stores and loads money operation documents through the shared ISession. It can only read by id
 * and save; it offers no update, query or delete.
 */
using NSpecifications;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Entities.SellRestrictions;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Microsoft.EntityFrameworkCore;

namespace Raltefen.Connector.Infrastructure.DataAccess.Repositories;

internal class MoneyOperationsRepository(ISession session) : IMoneyOperationsRepository
{
    /// <summary>
    /// Looks the document up by its DocumentId through the session.
    /// </summary>
    public ValueTask<MoneyOperationDocument> GetById(DocumentId id, CancellationToken ct)
        => session.GetAsync<MoneyOperationDocument>(id, ct);

    public Task Save(MoneyOperationDocument entity, CancellationToken ct)
        => session.SaveAsync(entity, ct);
}
