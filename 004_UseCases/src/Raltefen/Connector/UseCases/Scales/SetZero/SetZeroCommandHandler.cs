/*
 * Zeroes a known scale. The handler looks the scale up by ScaleId and fails with a message when
 * there is no record. Otherwise it turns the record into a descriptor and has the device host run
 * SetZeroWeight on it as an IWeightScale.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.Devices;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Scales.SetZero;

internal class SetZeroCommandHandler : ICommandHandler<SetZeroCommand>
{
    private readonly IDeviceHost<IScaleDevice, ScaleDescriptor> _deviceHost;
    private readonly IKnownScalesRepository _scalesRepository;

    public SetZeroCommandHandler(IKnownScalesRepository scalesRepository,
        IDeviceHost<IScaleDevice, ScaleDescriptor> deviceHost)
    {
        _scalesRepository = scalesRepository;
        _deviceHost = deviceHost;
    }

    public async Task<Result> Handle(SetZeroCommand request, CancellationToken cancellationToken)
    {
        var scale = await _scalesRepository.GetById(request.ScaleId, cancellationToken);
        if (scale is null)
        {
            return Result.Failure("Весы не найдены");
        }
        
        // Unlike the weight query, no timeout is passed and nothing is logged, and the handler
        // returns whatever Execute yields.
        return await _deviceHost.Execute<IWeightScale>(ScaleDescriptorExtensions.ToDescriptor(scale),
            (x, ct) => x.SetZeroWeight(ct), "Данная модель весов не поддерживает взвешивание", cancellationToken);
    }
}
