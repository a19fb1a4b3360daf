/*
 * Stores and loads quick groups through an ISession: reads go through its query and get calls, and
 * writes go straight to its save, update and delete calls.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Microsoft.EntityFrameworkCore;

namespace Raltefen.Connector.Infrastructure.DataAccess.Repositories;

internal class QuickGroupRepository(ISession session) : IQuickGroupRepository
{
		public Task<QuickGroup[]> GetAll(CompanyId companyId, CancellationToken cancellation)
		{
				// Only groups whose company id matches are returned, sorted by Id so repeated
				// calls give the same order. A company with no groups yields an empty array.
				return session.Query<QuickGroup>()
												.Where(x => x.Company.Id == companyId)
												.OrderBy(x => x.Id)
												.ToArrayAsync(cancellation);
		}

		public ValueTask<QuickGroup> GetById(QuickGroupId id, CancellationToken cancellation)
		{
				return session.GetAsync<QuickGroup>(id, cancellation);
		}

		public Task Save(QuickGroup entity, CancellationToken cancellation)
		{
				return session.SaveAsync(entity, cancellation);
		}

		public Task Update(QuickGroup entity, CancellationToken cancellation)
		{
				return session.UpdateAsync(entity, cancellation);
		}

		public Task Delete(QuickGroup entity, CancellationToken cancellation)
		{
				return session.DeleteAsync(entity, cancellation);
		}
}
