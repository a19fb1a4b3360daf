/*
 * Exposes payment methods as a thin pass-through to the session. It fetches by id, queries by
 * specification, saves a new method and updates an existing one, with no filtering of its own.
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

internal class PaymentMethodsRepository(ISession session) : IPaymentMethodsRepository
{
    public ValueTask<PaymentMethod> GetById(PaymentMethodId id, CancellationToken ct)
        => session.GetAsync<PaymentMethod>(id, ct);

    public Task Update(PaymentMethod entity, CancellationToken ct)
        => session.UpdateAsync(entity, ct);

    /// <summary>
    /// The specification's expression goes to the database as is, and every match is read.
    /// </summary>
    public Task<PaymentMethod[]> GetBy(ASpec<PaymentMethod> specification, CancellationToken ct)
        => session.Query<PaymentMethod>().Where(specification.Expression).ToArrayAsync(ct);

    public Task Save(PaymentMethod entity, CancellationToken ct)
        => session.SaveAsync(entity, ct);
}
