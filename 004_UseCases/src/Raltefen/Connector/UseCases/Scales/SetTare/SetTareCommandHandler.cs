using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.Devices;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Scales.SetTare;

internal class SetTareCommandHandler : ICommandHandler<SetTareCommand>
{
    private readonly IDeviceHost<IScaleDevice, ScaleDescriptor> _deviceHost;
    private readonly IKnownScalesRepository _scalesRepository;

    public SetTareCommandHandler(IKnownScalesRepository scalesRepository,
        IDeviceHost<IScaleDevice, ScaleDescriptor> deviceHost)
    {
        _scalesRepository = scalesRepository;
        _deviceHost = deviceHost;
    }

    /// <summary>
    /// Looks up the scale first, so an unknown id fails with a message before any device is
    /// touched; only devices implementing IWeightScale take a tare.
    /// </summary>
    public async Task<Result> Handle(SetTareCommand request, CancellationToken cancellationToken)
    {
        var scale = await _scalesRepository.GetById(request.ScaleId, cancellationToken);
        if (scale is null)
        {
            return Result.Failure("Весы не найдены");
        }

        return await _deviceHost.Execute<IWeightScale>(ScaleDescriptorExtensions.ToDescriptor(scale),
            (x, ct) => x.SetTareWeight(ct), "Данная модель весов не поддерживает взвешивание", cancellationToken);
    }
}
