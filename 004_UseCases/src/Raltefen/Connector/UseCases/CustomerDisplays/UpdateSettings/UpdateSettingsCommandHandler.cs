/*
 * Applies the edited name, model and USB settings to a stored customer display and saves it. If
 * the display device provider is already initialized, it then resets that provider. The handler
 * does not null-check the loaded entity, because UpdateSettingsCommandValidator, registered on the
 * command, rejects unknown ids first.
 */
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.CustomerDisplays.UpdateSettings
{
    internal class UpdateSettingsCommandHandler : ICommandHandler<UpdateSettingsCommand>
    {
        private readonly IKnownCustomerDisplaysRepository _repository;
        private readonly ICustomerDisplayDeviceProvider _deviceProvider;

        public UpdateSettingsCommandHandler(IKnownCustomerDisplaysRepository repository, ICustomerDisplayDeviceProvider deviceProvider)
        {
            _repository = repository;
            _deviceProvider = deviceProvider;
        }


        public async Task<Result> Handle(UpdateSettingsCommand request, CancellationToken cancellationToken)
        {
            var customerDisplay = await _repository.GetById(request.Id, cancellationToken);

            customerDisplay.Setup(request.Name, request.Model, request.UsbCustomerDisplay);

            await _repository.Update(customerDisplay, cancellationToken);

            // The reset comes after the update is saved, so a provider rebuilt afterwards works
            // from the new settings.
            if (_deviceProvider.Initialized)
                _deviceProvider.Reset();

            return Result.Success();
        }
    }
}
