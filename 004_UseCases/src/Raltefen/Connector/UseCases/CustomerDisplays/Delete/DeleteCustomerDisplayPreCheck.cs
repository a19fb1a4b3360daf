/*
 * Rejects a delete command whose id matches no stored customer display. ProceedAsync looks the id
 * up through the repository and returns a failure with a fixed message when nothing is found;
 * otherwise it defers to the base validation behavior.
 */
using Raltefen.Connector.Domain.Repositories;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.CustomerDisplays.Delete;

internal class DeleteCustomerDisplayPreCheck
    : ValidationBehavior<DeleteCustomerDisplayCommand>
{
    private readonly IKnownCustomerDisplaysRepository _repository;

    public DeleteCustomerDisplayPreCheck(
        IKnownCustomerDisplaysRepository repository) =>
        _repository = repository;

    protected override async Task<Result> ProceedAsync(
        DeleteCustomerDisplayCommand command,
        CancellationToken cancellationToken)
    {
        var model = await _repository.GetById(command.Id, cancellationToken);

        if (model is null) return Result.Failure("Дисплей покупателя не найден");

        // Reached only when the display exists, so the base behavior gets the unchanged command.
        return await base.ProceedAsync(command, cancellationToken);
    }
}
