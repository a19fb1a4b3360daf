/*
 * Reads the current weight of a known scale. The handler looks the scale up by ScaleId in the
 * repository, turns the stored record into a descriptor, and has the device host run a reading
 * against that device as an IWeightScale. Each reading gets the fixed one-second WeightTimeout,
 * and the reading's Result is what the query returns.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services.Devices;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.UseCases.Scales.GetWeight;

internal class GetWeightQueryHandler : IQueryHandler<GetWeightQuery, Quantity>
{
    /// <summary>
    /// Static, so every reading from every handler instance is given the same one-second limit.
    /// </summary>
    private static readonly TimeSpan WeightTimeout = TimeSpan.FromSeconds(1);

    private readonly ILogger<GetWeightQueryHandler> _logger;
    private readonly IKnownScalesRepository _scalesRepository;
    private readonly IDeviceHost<IScaleDevice, ScaleDescriptor> _deviceHost;

    public GetWeightQueryHandler(IKnownScalesRepository scalesRepository, IDeviceHost<IScaleDevice, ScaleDescriptor> deviceHost,
        ILogger<GetWeightQueryHandler> logger)
    {
        _scalesRepository = scalesRepository;
        _deviceHost = deviceHost;
        _logger = logger;
    }

    public async Task<Result<Quantity>> Handle(GetWeightQuery request, CancellationToken cancellationToken)
    {
        // A null here means no known scale has this id, and the query returns before any device is
        // contacted.
        var scale = await _scalesRepository.GetById(request.ScaleId, cancellationToken);
        if (scale is null)
        {
            return Result.Failure<Quantity>("Весы не найдены");
        }
        
        // An unknown scale fails with a message, and a failed reading fails the query too.
        return await _deviceHost.Execute<IWeightScale, Quantity>(ScaleDescriptorExtensions.ToDescriptor(scale),
            async (x, ct) =>
            {
                // The lambda's own token ct goes to the device, together with WeightTimeout.
                var weightResult = await x.GetWeight(WeightTimeout, ct);
                // A failed reading is logged as a warning and returned as a failure, so
                // callers can tell it from a real empty scale.
                if (weightResult.IsFailure)
                {
                    _logger.LogWarning("Ошибка получения веса: {Error}", weightResult.Error);
                    return weightResult;
                }

                return weightResult;
            }, "Данная модель весов не поддерживает передачу веса", cancellationToken);
    }
}
