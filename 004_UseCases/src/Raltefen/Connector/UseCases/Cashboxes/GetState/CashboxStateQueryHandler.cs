using CSharpFunctionalExtensions;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services.OfflineSync;

namespace Raltefen.Connector.UseCases.Cashboxes.GetState;

/// <summary>
/// The state of a register (validated by GetCashboxStateQueryValidator): the operations waiting in
/// the offline queue, and online when none is waiting.
/// </summary>
internal class CashboxStateQueryHandler : IQueryHandler<GetCashboxStateQuery, CashboxStateDto>
{
    private readonly ISyncQueueService _syncQueueService;

    public CashboxStateQueryHandler(ISyncQueueService syncQueueService)
    {
        _syncQueueService = syncQueueService;
    }

    public async Task<Result<CashboxStateDto>> Handle(GetCashboxStateQuery request, CancellationToken cancellationToken)
    {
        int count = await _syncQueueService.GetPendingEventsCountAsync(cancellationToken);
        return new CashboxStateDto { IsOnline = count == 0, CountInQueue = count };
    }
}
