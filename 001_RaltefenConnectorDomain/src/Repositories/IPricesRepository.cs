/*
 * Storage contract for prices: lookup by id, a nullable single match or array by specification,
 * and save or update.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories;

public interface IPricesRepository
{
    ValueTask<Price> GetById(PriceId id, CancellationToken ct);
    Task<Price?> GetSingle(ASpec<Price> specification, CancellationToken ct);
    Task Save(Price price, CancellationToken ct);
    Task<Price[]> GetBy(ASpec<Price> specification, CancellationToken ct);
    Task Update(Price price, CancellationToken ct);
}
