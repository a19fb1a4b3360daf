/*
 * Deletes a known customer display by looking it up by the command's id through the repository,
 * passing that same instance to Delete and then reporting success.
 */
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.CustomerDisplays.Delete;
using Raltefen.Connector.Domain.Repositories;
using CSharpFunctionalExtensions;

internal class DeleteCustomerDisplayCommandHandler : ICommandHandler<DeleteCustomerDisplayCommand>
{
    private readonly IKnownCustomerDisplaysRepository _repository;

    public DeleteCustomerDisplayCommandHandler(IKnownCustomerDisplaysRepository repository) => 
        _repository = repository;

    public async Task<Result> Handle(DeleteCustomerDisplayCommand request, CancellationToken cancellationToken)
    {
        // A missing id is turned into a failure by DeleteCustomerDisplayPreCheck, which the
        // command's attribute registers; this method itself does no null check.
        var model = await _repository.GetById(request.Id, cancellationToken);

        await _repository.Delete(model, cancellationToken);

        return Result.Success();
    }
}
