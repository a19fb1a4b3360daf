/*
 * Runs three checks in order before an unbind command and fails at the first one that does not
 * hold. First, the cashbox must exist. Second, no open shift may be found for it. Third, the sync
 * queue may have no pending events. Each failure returns a message instead of throwing, and only
 * when all three pass does control go to the base ProceedAsync.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.Cashboxes.Unbind;
using Raltefen.Connector.UseCases.Services.OfflineSync;

internal class UnbindCashboxCommandValidator : ValidationBehavior<UnbindCashboxCommand>
{
    private readonly ICashboxesRepository _cashboxesRepository;
    private readonly IShiftsRepository     _shiftsRepository;
    private readonly ISyncQueueService     _syncQueueService;

    public UnbindCashboxCommandValidator( ICashboxesRepository cashboxesRepository,
                                             IShiftsRepository     shiftsRepository,
                                             ISyncQueueService     syncQueueService )
    {
        _cashboxesRepository = cashboxesRepository;
        _shiftsRepository    = shiftsRepository;
        _syncQueueService    = syncQueueService;
    }

    protected override async Task<Result> ProceedAsync( UnbindCashboxCommand request,
                                                        CancellationToken     cancellationToken )
    {
        var cashbox = await _cashboxesRepository.GetById( request.CashboxId, cancellationToken );

        if ( cashbox == null ) return Result.Failure( "Запрошенная касса не найдена" );

        // Any shift this spec returns for the cashbox blocks unbinding until it is closed.
        var shift = await _shiftsRepository.GetOneBy( ShiftSpecs.LastOpened( cashbox.Id ), cancellationToken );

        if ( shift != null )
            return Result.Failure( "Для проведения этой операции необходимо закрыть смену" );

        // The call takes no cashbox id, so pending events anywhere in the queue block the unbind,
        // not only events for this cashbox.
        var hasPending = await _syncQueueService.HasPendingEventsAsync( cancellationToken );

        if ( hasPending ) return Result.Failure( "Имеются несинхронизированные операции" );

        // Reached only after all three checks pass.
        return await base.ProceedAsync( request, cancellationToken );
    }
}
