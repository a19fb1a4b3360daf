/*
 * Unbinds a cashbox. The handler loads the cashbox and returns success at once if it is not bound.
 * Otherwise it reads the instance id from settings and marks the cashbox unbound in memory. It
 * then sends the unbind through the offline wrapper of the cashbox operations service and saves
 * the cashbox only after that call succeeds.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Cashboxes.Unbind;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;

internal class UnbindCashboxCommandHandler : ICommandHandler<UnbindCashboxCommand>
{
    private readonly ICashboxesRepository        _cashboxesRepository;
    private readonly ISettingsRepository         _settingsRepository;
    private readonly IOffline<ICashboxOperationsService> _offline;

    public UnbindCashboxCommandHandler( ICashboxesRepository cashboxesRepository,
                                        ISettingsRepository  settingsRepository,
                                        IOffline<ICashboxOperationsService> offline )
    {
        _offline           = offline;
        _cashboxesRepository = cashboxesRepository;
        _settingsRepository  = settingsRepository;
    }

    public async Task<Result> Handle( UnbindCashboxCommand request, CancellationToken cancellationToken )
    {
        var cashbox = await _cashboxesRepository.GetById( request.CashboxId, cancellationToken );

        // A cashbox that is already unbound makes the command a no-op, so repeating it still
        // succeeds.
        if ( !cashbox.IsBound() ) return Result.Success();

        var instanceId = await _settingsRepository.Get( SettingsSpecs.InstanceId, cancellationToken );
        // The entity is changed before the service call, so the service receives the unbound
        // cashbox, but nothing is persisted yet.
        cashbox.Unbind();

        var executionResult = await _offline.Execute( service => service.Unbind( cashbox, instanceId,
                                                                                    cancellationToken ),
                                                        cancellationToken );
        // On failure the service error is passed on and the repository is not updated, though this
        // in-memory cashbox instance stays unbound.
        if ( executionResult.IsFailure ) return Result.Failure( executionResult.Error );

        // Saving comes last so the stored cashbox shows unbound only after the service accepted
        // the unbind.
        await _cashboxesRepository.Update( cashbox, cancellationToken );

        return Result.Success();
    }
}
