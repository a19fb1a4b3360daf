/*
 * Reads the stored scale named in the command and fails with a message when there is none.
 * Otherwise it turns the scale into a descriptor and has the device host run UploadPLU on the
 * driver as ILabelPrintingScale, returning whatever result the host gives.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.Devices;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Scales.UploadPluToDefaultScale;

/// <summary>
/// Sends the PLU list to the scale through the device host; only label-printing scales take it.
/// </summary>
internal class PluUploadHandler : ICommandHandler<UploadPluToScaleCommand>
{
    private readonly IDeviceHost<IScaleDevice, ScaleDescriptor> _deviceHost;
    private readonly IKnownScalesRepository _scalesRepository;

    public PluUploadHandler(IKnownScalesRepository scalesRepository,
        IDeviceHost<IScaleDevice, ScaleDescriptor> deviceHost)
    {
        _scalesRepository = scalesRepository;
        _deviceHost = deviceHost;
    }

    public async Task<Result> Handle(UploadPluToScaleCommand request, CancellationToken cancellationToken)
    {
        var scale = await _scalesRepository.GetById(request.ScaleId, cancellationToken);
        if (scale is null)
        {
            return Result.Failure("Весы не найдены");
        }

        // The PLU list, total rounding flag and label template pass through unchanged. The message
        // string is what the host is given for a driver that is not an ILabelPrintingScale.
        return await _deviceHost.Execute<ILabelPrintingScale>(ScaleDescriptorExtensions.ToDescriptor(scale),
            (x, ct) => x.UploadPLU(request.PluList, request.RoundTotal, request.LabelTemplate, ct),
            "Данная модель весов не поддерживает загрузку товаров", cancellationToken);
    }
}
