using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.CustomerDisplays.Create;

/// <summary>
/// Stores a new display from the command; its type follows the settings given, so the command's
/// Type is not passed on (as in UpdateSettingsCommandHandler).
/// </summary>
internal class CreateCustomerDisplayCommandHandler : ICommandHandler<CreateCustomerDisplayCommand>
{
    private readonly IKnownCustomerDisplaysRepository _repository;

    public CreateCustomerDisplayCommandHandler(IKnownCustomerDisplaysRepository repository) =>
        _repository = repository;

    public async Task<Result> Handle(CreateCustomerDisplayCommand request, CancellationToken cancellationToken)
    {
        var customerDisplay = new KnownCustomerDisplay(request.Name, request.Model, request.UsbCustomerDisplay);

        await _repository.Save(customerDisplay, cancellationToken);

        return Result.Success();
    }
}
