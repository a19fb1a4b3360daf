/*
 * Handles scale deletion in two steps: it removes the stored scale by Id from the known-scales
 * repository, then calls Invalidate on the scale device host. Both calls share the caller's
 * cancellation token.
 */
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.Devices;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Services;
using CSharpFunctionalExtensions;
using System.Threading.Tasks;
using System.Threading;
using System;

namespace Raltefen.Connector.UseCases.Scales.Delete;

class DeleteScaleCommandHandler : ICommandHandler<DeleteScaleCommand>
{
    private readonly IKnownScalesRepository knownScalesRepository;
    private readonly IDeviceHost<IScaleDevice, ScaleDescriptor> scaleHost;

    public DeleteScaleCommandHandler(IKnownScalesRepository knownScalesRepository,
        IDeviceHost<IScaleDevice, ScaleDescriptor> scaleHost)
    {
        this.knownScalesRepository = knownScalesRepository;
        this.scaleHost = scaleHost;
    }

    public async Task<Result> Handle(DeleteScaleCommand command, CancellationToken cancellationToken)
    {
        await knownScalesRepository.Delete(command.Id, cancellationToken);

        // Invalidate is awaited only after Delete completes. If Delete throws, the host is never
        // invalidated and no Result is returned.
        await scaleHost.Invalidate(cancellationToken);

        // Success is returned without checking whether a scale with that Id existed.
        return Result.Success();
    }
}
