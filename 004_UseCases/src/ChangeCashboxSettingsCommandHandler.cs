/*
 * Applies new settings to a stored cashbox. It loads the cashbox, changes its settings in memory,
 * and runs the matching change through the offline-capable cashbox operations service. The cashbox
 * is saved only when that run succeeds.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Cashboxes.ChangeSettings;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

internal class ChangeCashboxSettingsCommandHandler : ICommandHandler<ChangeCashboxSettingsCommand>
{
    private readonly ICashboxesRepository _repository;
    private readonly IOffline<ICashboxOperationsService> _offline;

    public ChangeCashboxSettingsCommandHandler(ICashboxesRepository repository,
        IOffline<ICashboxOperationsService> offline)
    {
        _repository = repository;
        _offline = offline;
    }

    public async Task<Result> Handle(ChangeCashboxSettingsCommand request, CancellationToken cancellationToken)
    {
        var cashbox = await _repository.GetById(request.CashboxId!, cancellationToken);
        // The null-forgiving operators rely on CashboxExistenceValidator, which is registered on
        // this command, to have rejected unknown ids.
        cashbox!.ChangeSettings(request.Settings!);

        var executeResult = await _offline.Execute(c => c.ChangeSettings(cashbox, cancellationToken),
            cancellationToken);
        // On failure the error is passed on and nothing is saved, although the in-memory entity
        // already holds the new settings.
        if (executeResult.IsFailure) return Result.Failure(executeResult.Error);

        await _repository.Update(cashbox, cancellationToken);
        return Result.Success();
    }
}
