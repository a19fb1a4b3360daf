/*
 * Handles scale creation by building a KnownScale from the command's three values and saving it
 * through the known-scales repository.
 */
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Entities;
using CSharpFunctionalExtensions;
using System.Threading.Tasks;
using System.Threading;
using System;

namespace Raltefen.Connector.UseCases.Scales.Create;

class CreateScaleCommandHandler : ICommandHandler<CreateScaleCommand>
{
    private readonly IKnownScalesRepository knownScalesRepository;

    public CreateScaleCommandHandler(IKnownScalesRepository knownScalesRepository)
    {
        this.knownScalesRepository = knownScalesRepository;
    }

    public async Task<Result> Handle(CreateScaleCommand command, CancellationToken cancellationToken)
    {
        // The local is named printer, but it holds the new KnownScale that the next line saves.
        var printer = new KnownScale(command.Name, command.Model, command.ScaleSpecificSettings);

        // Exceptions from Save are not caught here, so they reach the caller instead of becoming a
        // failed Result.
        await knownScalesRepository.Save(printer, cancellationToken);

        // Every run that gets past Save reports success.
        return Result.Success();
    }
}
