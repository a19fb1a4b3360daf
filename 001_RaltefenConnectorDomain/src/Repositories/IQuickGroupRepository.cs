/*
 * Storage contract for quick groups: a list per company, lookup by id, save, update and delete.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Repositories;

public interface IQuickGroupRepository
{
    Task<QuickGroup[]> GetAll(CompanyId companyId, CancellationToken ct);
    ValueTask<QuickGroup> GetById(QuickGroupId id, CancellationToken ct);
    Task Save(QuickGroup quickGroup, CancellationToken ct);
    Task Update(QuickGroup quickGroup, CancellationToken ct);
    Task Delete(QuickGroup quickGroup, CancellationToken ct);
}
