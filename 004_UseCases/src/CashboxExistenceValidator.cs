/*
 * Checks that the cashbox named by a ChangeCashboxSettingsCommand exists in the repository. If it
 * does not, it fails with a not-found message; if it does, it hands the command to the base
 * behaviour.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Cashboxes.ChangeSettings;
using CSharpFunctionalExtensions;

internal class CashboxExistenceValidator : ValidationBehavior<ChangeCashboxSettingsCommand>
{
    private readonly ICashboxesRepository _repository;

    public CashboxExistenceValidator(ICashboxesRepository repository)
    {
        _repository = repository;
    }

    protected override async Task<Result> ProceedAsync(ChangeCashboxSettingsCommand command,
        CancellationToken cancellationToken)
    {
        // The id is taken as non-null even though the record property is nullable.
        var cashbox = await _repository.GetById(command.CashboxId!, cancellationToken);
        if (cashbox is null) return Result.Failure("Запрошенная касса не найдена");

        return await base.ProceedAsync(command, cancellationToken);
    }
}
