using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.Devices;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Scales.UpdateSettings;

/// <summary>
/// Renames and reconfigures a stored scale; the host builds a new driver on its next use because
/// the descriptor (model and settings) changes.
/// </summary>
internal class UpdateScaleCommandHandler : ICommandHandler<UpdateScaleCommand>
{
    private readonly IKnownScalesRepository _scalesRepository;

    public UpdateScaleCommandHandler(IKnownScalesRepository scalesRepository)
    {
        _scalesRepository = scalesRepository;
    }

    public async Task<Result> Handle(UpdateScaleCommand request, CancellationToken cancellationToken)
    {
        var scale = await _scalesRepository.GetById(request.Id, cancellationToken);
        if (scale is null)
        {
            return Result.Failure("Весы не найдены");
        }

        scale.Rename(request.Name);
        scale.Setup(request.Model, request.ScaleSpecificSettings);
        await _scalesRepository.Update(scale, cancellationToken);

        return Result.Success();
    }
}
