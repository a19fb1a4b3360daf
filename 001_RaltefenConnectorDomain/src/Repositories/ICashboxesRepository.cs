/*
 * Storage contract for cashboxes: lookup by id or specification, a paged filtered query, and save
 * or update.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories;

public interface ICashboxesRepository
{
    ValueTask<Cashbox> GetById(CashboxId cashboxId, CancellationToken ct);
    Task<Cashbox[]> GetBy(ASpec<Cashbox> specification, CancellationToken ct);
    /// <summary>
    /// Paging is scoped by employee id rather than company id, which ties the listed cashboxes to
    /// the given employee.
    /// </summary>
    Task<PagingViewResult<Cashbox>> GetFilteredBy(EmployeeId employeeId, PagingViewQuery<CashboxCriteria> specification, CancellationToken ct);
    Task Save(Cashbox cashbox, CancellationToken ct);
    Task Update(Cashbox cashbox, CancellationToken ct);
}
