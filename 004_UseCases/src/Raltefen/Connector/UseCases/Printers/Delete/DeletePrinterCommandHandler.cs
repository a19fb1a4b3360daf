/*
 * Removes a known printer by its identifier. The id goes straight to the repository, and success
 * is reported once that call completes; repository exceptions propagate to the caller.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Printers.Delete;

public record DeletePrinterCommand(Guid Id) : ICommand;

internal class DeletePrinterCommandHandler : ICommandHandler<DeletePrinterCommand>
{
    private readonly IKnownPrintersRepository _knownPrintersRepository;

    public DeletePrinterCommandHandler(IKnownPrintersRepository knownPrintersRepository)
    {
        _knownPrintersRepository = knownPrintersRepository;
    }

    public async Task<Result> Handle(DeletePrinterCommand request, CancellationToken cancellationToken)
    {
        // No existence check is made here, so what happens for an unknown id depends on the
        // repository.
        await _knownPrintersRepository.Delete(request.Id, cancellationToken);
        return Result.Success();
    }
}
