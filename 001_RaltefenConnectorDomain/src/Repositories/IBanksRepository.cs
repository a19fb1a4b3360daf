/*
 * Storage contract for banks: list all banks, look one up by id, and save or update.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Repositories;

public interface IBanksRepository
{
    Task<Bank[]> GetAll(CancellationToken ct);
    ValueTask<Bank> GetById(BankId bankId, CancellationToken ct);
    Task Save(Bank bank, CancellationToken ct);
    Task Update(Bank bank, CancellationToken ct);
}
