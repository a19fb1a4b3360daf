/*
 * Deletes a POS terminal by id: the repository loads the entity, that entity is passed back to
 * Delete, and a plain success Result is returned.
 */
using System.Threading;
using System.Threading.Tasks;

using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.PosTerminals.Delete;

using CSharpFunctionalExtensions;

internal sealed class DeletePosTerminalCommandHandler : ICommandHandler<DeletePosTerminalCommand>
{
    private readonly IPosTerminalsRepository _repository;

    public DeletePosTerminalCommandHandler(IPosTerminalsRepository repository)
    {
        _repository = repository;
    }


    public async Task<Result> Handle(DeletePosTerminalCommand command, CancellationToken cancellationToken)
    {
        var terminal = await _repository.GetById(command.Id, cancellationToken);
        // The ! assumes the terminal exists, because DeletePosTerminalCommandValidator fails the
        // command for unknown ids.
        await _repository.Delete(terminal!, cancellationToken);
        return Result.Success();
    }
}
