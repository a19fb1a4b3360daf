/*
 * Persists known customer displays through the shared ISession. Reads go by id, by specification,
 * or load every row; saves, updates and deletes pass straight through. Rows are not scoped to a
 * company.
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

internal class KnownCustomerDisplaysRepository(ISession session) : IKnownCustomerDisplaysRepository
{
    public Task Save(KnownCustomerDisplay entity, CancellationToken ct)
        => session.SaveAsync(entity, ct);

    public Task<KnownCustomerDisplay[]> GetAll(CancellationToken ct)
        => session.Query<KnownCustomerDisplay>().ToArrayAsync(ct);

    /// <summary>
    /// SingleOrDefaultAsync returns null when nothing matches, despite the non-nullable return
    /// type, and throws InvalidOperationException when more than one display matches.
    /// </summary>
    public Task<KnownCustomerDisplay> GetSingle(ASpec<KnownCustomerDisplay> specification, CancellationToken ct)
        => session.Query<KnownCustomerDisplay>().SingleOrDefaultAsync(specification.Expression, ct)!;

    public Task<bool> Any(ASpec<KnownCustomerDisplay> specification, CancellationToken ct)
        => session.Query<KnownCustomerDisplay>().AnyAsync(specification.Expression, ct);

    /// <summary>
    /// Displays are keyed by a plain Guid rather than a typed id.
    /// </summary>
    public ValueTask<KnownCustomerDisplay> GetById(Guid id, CancellationToken ct)
        => session.GetAsync<KnownCustomerDisplay>(id, ct);

    public Task Update(KnownCustomerDisplay entity, CancellationToken ct)
        => session.UpdateAsync(entity, ct);

    public Task Delete(KnownCustomerDisplay entity, CancellationToken ct)
        => session.DeleteAsync(entity, ct);
}
