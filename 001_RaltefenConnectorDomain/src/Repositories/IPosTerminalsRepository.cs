/*
 * Storage contract for POS terminals: lookup by id, list all, and save, update or delete.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Repositories
{
    public interface IPosTerminalsRepository
    {
        ValueTask<PosTerminal> GetById(PosTerminalId id, CancellationToken ct);
        Task<PosTerminal[]> GetAll(CancellationToken ct);
        Task Delete(PosTerminal posTerminal, CancellationToken ct);
        Task Save(PosTerminal posTerminal, CancellationToken ct);
        Task Update(PosTerminal posTerminal, CancellationToken ct);
    }
}
