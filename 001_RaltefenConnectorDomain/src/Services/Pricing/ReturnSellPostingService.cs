using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;

namespace Raltefen.Connector.Domain.Services.Pricing;

/// <summary>
/// Posts a stored return to the numbering its cashbox shows: the cashbox's return counter is
/// moved up to the return's number, so the next number offered follows it; a counter already
/// further on stays.
/// </summary>
public class ReturnSellPostingService
{
    private readonly ICashboxesRepository _cashboxesRepository;
    private readonly IDocumentNumberService _documentNumberService;

    public ReturnSellPostingService(ICashboxesRepository cashboxesRepository,
        IDocumentNumberService documentNumberService)
    {
        _cashboxesRepository = cashboxesRepository;
        _documentNumberService = documentNumberService;
    }

    public async Task IncrementDocumentUiCounter(ReturnSellDocument document, CancellationToken ct)
    {
        var cashbox = await _cashboxesRepository.GetById(document.Cashbox, ct);

        await _documentNumberService.InitializeCountersAsync(cashbox,
            new Dictionary<DocumentType, DocumentNumber> { [DocumentType.ReturnSell] = document.Number }, ct);
    }
}
