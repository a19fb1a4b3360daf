/*
 * Persists cashboxes through the shared ISession. GetFilteredBy starts from the employee's
 * company, then narrows by the employee's cashbox access list and an optional store. All of these
 * conditions go into the database query before paging.
 */
using NSpecifications;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Microsoft.EntityFrameworkCore;

namespace Raltefen.Connector.Infrastructure.DataAccess.Repositories;

internal class CashboxesRepository(ISession session) : ICashboxesRepository
{
    public ValueTask<Cashbox> GetById(CashboxId cashboxId, CancellationToken ct) => session.GetAsync<Cashbox>(cashboxId, ct);

    public Task<Cashbox[]> GetBy(ASpec<Cashbox> specification, CancellationToken ct)
        => session.Query<Cashbox>().Where(specification.Expression).ToArrayAsync(ct);

    /// <summary>
    /// The cashboxes of the employee's company that the employee may use (all of them when the
    /// access lists none), in the store asked for.
    /// </summary>
    public async Task<PagingViewResult<Cashbox>> GetFilteredBy(EmployeeId employeeId, PagingViewQuery<CashboxCriteria> specification, CancellationToken ct)
    {
        var employee = await session.GetAsync<Employee>(employeeId, ct);
        // An unknown employee gives an empty result with count 0 instead of an exception.
        if (employee is null)
            return new PagingViewResult<Cashbox>(0, []);

        var companyId = employee.Company.Id;
        var query = session.Query<Cashbox>().Where(x => x.Company.Id == companyId);

        // Only a null list lifts the restriction. A non-null empty list matches no cashbox and
        // yields an empty page.
        var cashboxIds = employee.ResourceAccess?.CashboxIds;
        if (cashboxIds is not null)
            query = query.Where(x => cashboxIds.Contains(x.Id));

        var storeId = specification.Criteria?.StoreId;
        // A null StoreId keeps cashboxes from every store of the company.
        if (storeId is not null)
            query = query.Where(x => x.Store.Id == storeId);

        return await query.ToPage(specification, ct);
    }

    public Task Save(Cashbox cashbox, CancellationToken ct) => session.SaveAsync(cashbox, ct);

    public Task Update(Cashbox cashbox, CancellationToken ct) => session.UpdateAsync(cashbox, ct);
}
