using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Microsoft.EntityFrameworkCore;

namespace Raltefen.Connector.Infrastructure.Services;

/// <summary>
/// Numbers documents made here from one InternalCounter per company and number prefix. A
/// company's documents take the module prefix the back end gave this connector; a cashbox's
/// documents of a type take the prefix its counters were initialized with, else the module prefix.
/// Without a prefix the number is the bare counter value.
/// </summary>
internal class DocumentNumberService(ISession session, ISettingsRepository settings) : IDocumentNumberService
{
    public async Task<DocumentNumber> NextNumber(Company company, DocumentType documentType, CancellationToken ct)
    {
        var prefix = await settings.Get(SettingsSpecs.ModulePrefix(company.Id), ct);
        return await Next(company, prefix, ct);
    }

    public async Task<DocumentNumber> NextNumber(Cashbox cashbox, DocumentType documentType, CancellationToken ct)
    {
        var prefix = await settings.Get(CashboxPrefixKey(cashbox, documentType), ct)
                     ?? await settings.Get(SettingsSpecs.ModulePrefix(cashbox.Company.Id), ct);
        return await Next(cashbox.Company, prefix, ct);
    }

    /// <summary>
    /// Remembers each type's prefix for the cashbox and moves its counter up to the number given,
    /// so the next number follows it; a counter already further on stays.
    /// </summary>
    public async Task InitializeCountersAsync(Cashbox cashbox,
        Dictionary<DocumentType, DocumentNumber> documentNumbers,
        CancellationToken ct)
    {
        foreach (var (documentType, number) in documentNumbers)
        {
            await settings.Set(CashboxPrefixKey(cashbox, documentType), number.Prefix ?? string.Empty, ct);

            var counter = await Counter(cashbox.Company, number.Prefix ?? string.Empty, ct);
            if (counter.Value < number.Number)
            {
                counter.Value = number.Number;
                await session.UpdateAsync(counter, ct);
            }
        }
    }

    private async Task<DocumentNumber> Next(Company company, string? prefix, CancellationToken ct)
    {
        var counter = await Counter(company, prefix ?? string.Empty, ct);
        counter.Value++;
        await session.UpdateAsync(counter, ct);

        return string.IsNullOrEmpty(prefix)
            ? new DocumentNumber(counter.Value.ToString())
            : new DocumentNumber(prefix, counter.Value);
    }

    private async Task<InternalCounter> Counter(Company company, string prefix, CancellationToken ct)
    {
        var counter = await session.Query<InternalCounter>()
            .FirstOrDefaultAsync(x => x.CompanyId == company.Id && x.Prefix == prefix, ct);
        if (counter is not null)
            return counter;

        counter = new InternalCounter { CompanyId = company.Id, Prefix = prefix, Value = 0 };
        await session.SaveAsync(counter, ct);
        return counter;
    }

    private static string CashboxPrefixKey(Cashbox cashbox, DocumentType documentType)
        => $"DocumentPrefixFor-{cashbox.Id.Value.ToString().ToUpper()}-{documentType}";
}
