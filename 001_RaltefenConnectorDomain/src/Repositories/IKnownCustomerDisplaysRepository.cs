/*
 * Storage contract for known customer displays. They are keyed by a plain Guid rather than a typed
 * id, and it supports save, update, delete, listing, and single or existence queries by
 * specification.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories;

public interface IKnownCustomerDisplaysRepository
{
    Task Save(KnownCustomerDisplay knownCustomerDisplay, CancellationToken ct);
    Task<KnownCustomerDisplay[]> GetAll(CancellationToken ct);
    /// <summary>
    /// Declared non-nullable, unlike GetSingle in other repositories.
    /// </summary>
    Task<KnownCustomerDisplay> GetSingle(ASpec<KnownCustomerDisplay> specification, CancellationToken ct);
    Task<bool> Any(ASpec<KnownCustomerDisplay> specification, CancellationToken ct);
    ValueTask<KnownCustomerDisplay> GetById(Guid id, CancellationToken ct);
    Task Update(KnownCustomerDisplay knownCustomerDisplay, CancellationToken ct);
    Task Delete(KnownCustomerDisplay knownCustomerDisplay, CancellationToken ct);
}
