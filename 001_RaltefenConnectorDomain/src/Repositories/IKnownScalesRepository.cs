/*
 * Storage contract for known scales keyed by Guid; Delete takes the id.
 */
using Raltefen.Connector.Domain.Entities;

namespace Raltefen.Connector.Domain.Repositories;

public interface IKnownScalesRepository
{
    Task<KnownScale[]> GetAll(CancellationToken ct);
    ValueTask<KnownScale> GetById(Guid id, CancellationToken ct);
    Task Update(KnownScale knownScale, CancellationToken ct);
    Task Save(KnownScale knownScale, CancellationToken ct);
    Task Delete(Guid id, CancellationToken ct);
}
