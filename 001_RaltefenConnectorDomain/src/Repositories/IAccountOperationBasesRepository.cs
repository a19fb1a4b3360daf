/*
 * Storage contract for account operation bases: Save for new ones, Update for existing ones,
 * lookup by id and a list per company.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Repositories;

public interface IAccountOperationBasesRepository
{
    ValueTask<AccountOperationBasis> GetById(AccountOperationBasisId id, CancellationToken ct);
    Task Save(AccountOperationBasis basis, CancellationToken ct);
    Task Update(AccountOperationBasis basis, CancellationToken ct);
    Task<AccountOperationBasis[]> GetAllBy(CompanyId companyId, CancellationToken ct);
}
