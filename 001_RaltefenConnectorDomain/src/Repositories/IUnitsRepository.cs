/*
 * Stores Unit entities: list all of them, find one by UnitId or by an integer code, delete an
 * array, and save or update either one unit or an array.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Repositories
{
    public interface IUnitsRepository
    {
        public Task<Unit[]> GetAll(CancellationToken ct);
        
        public ValueTask<Unit> GetById(UnitId unitId, CancellationToken ct);

        public Task<Unit> GetByCode(int unitCode, CancellationToken ct);

        public Task Save(Unit unit, CancellationToken ct);
        
        public Task Save(Unit[] units, CancellationToken ct);

        public Task Update(Unit unit, CancellationToken ct);
        
        public Task Update(Unit[] units, CancellationToken ct);

        public Task Delete(Unit[] units, CancellationToken ct);
    }
}
