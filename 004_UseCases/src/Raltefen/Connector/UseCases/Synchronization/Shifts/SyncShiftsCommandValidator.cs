/*
 * Validates a SyncShiftsCommand: a rule requires a non-null CashboxId, then ProceedAsync looks the
 * cashbox up and fails with a message if the repository returns null.
 */
using Raltefen.Connector.Domain.Repositories;
using CSharpFunctionalExtensions;
using FluentValidation;

namespace Raltefen.Connector.UseCases.Synchronization.Shifts;

/// <summary>
/// Для загрузки информации о сменах кассы нужно знать кассу.
/// </summary>
internal class SyncShiftsCommandValidator : ValidationBehavior<SyncShiftsCommand>
{
    private readonly ICashboxesRepository _cashboxes;

    public SyncShiftsCommandValidator(ICashboxesRepository cashboxes)
    {
        _cashboxes = cashboxes;

        RuleFor(x => x.CashboxId).NotNull();
    }

    protected override async Task<Result> ProceedAsync(SyncShiftsCommand command, CancellationToken token)
    {
        var ProtoCashbox = await _cashboxes.GetById(command.CashboxId, token);
        // Only existence is checked; the loaded cashbox is discarded, and the handler loads it
        // again.
        return ProtoCashbox is null ? Result.Failure("Запрошенная касса не найдена") : Result.Success();
    }
}
