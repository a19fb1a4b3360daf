/*
 * Validates a delete request in two stages: a rule requires a non-empty id, and an asynchronous
 * check loads the terminal and fails when it is not found.
 */
using System.Threading;
using System.Threading.Tasks;

using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.PosTerminals.Delete;
using Raltefen.Connector.UseCases.Services;

using CSharpFunctionalExtensions;

using FluentValidation;

internal sealed class DeletePosTerminalCommandValidator : ValidationBehavior<DeletePosTerminalCommand>
{
    private readonly IPosTerminalsRepository _repository;
    private readonly ILocalizationService _localization;


    public DeletePosTerminalCommandValidator(IPosTerminalsRepository repository,  ILocalizationService localization)
    {
        _repository = repository;
        _localization = localization;

        // An empty id is rejected by this rule, before any repository lookup based on it can pass.
        RuleFor(x => x.Id).NotEmpty();
    }


    protected override async Task<Result> ProceedAsync(DeletePosTerminalCommand command, CancellationToken cancellationToken)
    {
        var entity = await _repository.GetById(command.Id, cancellationToken);
        // A missing entity gives a failed Result, not an exception; the message text is the key
        // passed to the localization service.
        return entity == null ? Result.Failure(_localization["POS-терминал не найден"]) : Result.Success();
    }
}
