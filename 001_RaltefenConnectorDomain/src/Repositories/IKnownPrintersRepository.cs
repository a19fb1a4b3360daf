/*
 * Storage contract for known printers keyed by Guid, including a default printer lookup.
 */
using Raltefen.Connector.Domain.Entities;

namespace Raltefen.Connector.Domain.Repositories;

public interface IKnownPrintersRepository
{
    Task<KnownPrinter[]> GetAll(CancellationToken ct);
    ValueTask<KnownPrinter> GetById(Guid id, CancellationToken ct);
    /// <summary>
    /// Nullable result; callers must handle there being no default printer.
    /// </summary>
    Task<KnownPrinter?> GetDefault(CancellationToken ct);
    Task Update(KnownPrinter knownPrinter, CancellationToken ct);
    Task Save(KnownPrinter knownPrinter, CancellationToken ct);
    /// <summary>
    /// Deletes by id, not by entity.
    /// </summary>
    Task Delete(Guid id, CancellationToken ct);
}
