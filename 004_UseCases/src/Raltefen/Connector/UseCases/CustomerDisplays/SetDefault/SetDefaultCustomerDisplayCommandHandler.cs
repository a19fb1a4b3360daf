using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.CustomerDisplays.SetDefault;

/// <summary>
/// Makes the saved display the only default one, clearing the flag on the display that had it;
/// the device in use is dropped, so the next show or clear opens the new default.
/// </summary>
internal class SetDefaultCustomerDisplayCommandHandler : ICommandHandler<SetDefaultCustomerDisplayCommand>
{
    private readonly IKnownCustomerDisplaysRepository _repository;
    private readonly ICustomerDisplayDeviceProvider _deviceProvider;

    public SetDefaultCustomerDisplayCommandHandler(IKnownCustomerDisplaysRepository repository, ICustomerDisplayDeviceProvider deviceProvider)
    {
        _repository = repository;
        _deviceProvider = deviceProvider;
    }

    public async Task<Result> Handle(SetDefaultCustomerDisplayCommand request, CancellationToken cancellationToken)
    {
        var display = await _repository.GetById(request.Id, cancellationToken);
        if ((object)display == null)
            return Result.Failure("Дисплей покупателя не найден");

        var oldDefault = (await _repository.GetAll(cancellationToken))
            .SingleOrDefault(x => (object)x != display && x.IsDefault);
        if ((object)oldDefault != null)
        {
            oldDefault.IsDefault = false;
            await _repository.Update(oldDefault, cancellationToken);
        }

        display.IsDefault = true;
        await _repository.Update(display, cancellationToken);

        if (_deviceProvider.Initialized)
            _deviceProvider.Reset();

        return Result.Success();
    }
}
