/*
 * Stores Shift entities. It offers lookup by ShiftId, one or many reads by an NSpecifications
 * spec, Save and Update for one shift or an array, and a query for the last shift of a cashbox.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories
{
    public interface IShiftsRepository
    {
        public ValueTask<Shift> GetById(ShiftId id, CancellationToken ct);

        public Task<Shift> GetOneBy(ASpec<Shift> specification, CancellationToken ct);

        public Task<Shift[]> GetBy(ASpec<Shift> specification, CancellationToken ct);

        public Task Save(Shift shift, CancellationToken ct);

        public Task Save(Shift[] shifts, CancellationToken ct);
        
        public Task Update(Shift shift, CancellationToken ct);
        
        public Task Update(Shift[] shifts, CancellationToken ct);

        /// <summary>
        /// Takes a CashboxId rather than a spec; which shift counts as last is decided by the
        /// implementation.
        /// </summary>
        public Task<Shift> GetLast(CashboxId cashbox, CancellationToken ct);
    }
}
