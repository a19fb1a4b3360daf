/*
 * Shows text on a display described by the command's own settings instead of a stored one. The
 * handler logs the text, builds a transient KnownCustomerDisplay, initializes the shared device
 * provider with it, shows the text, and then resets the provider.
 */
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.CustomerDisplays.TryShowWithSettings;
using Raltefen.Connector.UseCases.Services;

internal class TryShowWithSettingsCommandHandler : ICommandHandler<TryShowWithSettingsCommand>
{
    private readonly ICustomerDisplayDeviceProvider _customerDisplayDeviceProvider;
    private readonly ILogger<TryShowWithSettingsCommandHandler> _logger;

    public TryShowWithSettingsCommandHandler(ICustomerDisplayDeviceProvider customerDisplayDeviceProvider, ILogger<TryShowWithSettingsCommandHandler> logger)
    {
        _customerDisplayDeviceProvider = customerDisplayDeviceProvider;
        _logger = logger;
    }

    public Task<Result> Handle(TryShowWithSettingsCommand request, CancellationToken cancellationToken)
    {
        LogEvents.RequestDisplayInformation(_logger, request.Text);

        // This entity exists only in memory; this handler does not save it to any repository.
        KnownCustomerDisplay customerDisplay = new KnownCustomerDisplay(request.Settings.Name, request.Settings.Model, request.Settings.UsbCustomerDisplaySettings);

        // Initialize returns the device directly, so Show reaches the display that was just
        // configured.
        _customerDisplayDeviceProvider.Initialize(customerDisplay)
            .Show(request.Text);
        _customerDisplayDeviceProvider.Reset();

        // All of the work is synchronous, so an already-completed task is returned.
        return System.Threading.Tasks.Task.FromResult(Result.Success());
    }
}
