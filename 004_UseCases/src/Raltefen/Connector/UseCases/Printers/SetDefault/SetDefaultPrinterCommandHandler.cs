/*
 * Makes one known printer the default. It loads the target by id, clears the flag on whichever
 * other printer is marked default, then sets and saves the flag on the target. An unknown id
 * returns a failed result and changes nothing.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Printers.SetDefault;

internal class SetDefaultPrinterCommandHandler : ICommandHandler<SetDefaultPrinterCommand>
{
    private readonly IKnownPrintersRepository _repository;

    public SetDefaultPrinterCommandHandler(IKnownPrintersRepository repository)
    {
        _repository = repository;
    }

    public async Task<Result> Handle(SetDefaultPrinterCommand request, CancellationToken cancellationToken)
    {
        var printer = await _repository.GetById(request.Id, cancellationToken);
        // Casting to object makes this a plain reference null check that no overloaded equality
        // operator can affect.
        if ((object)printer == null)
            return Result.Failure("Принтер не найден");

        var oldDefault = (await _repository.GetAll(cancellationToken))
            .SingleOrDefault(x => (object)x != printer && x.IsDefault);
        if ((object)oldDefault != null)
        {
            oldDefault.IsDefault = false;
            await _repository.Update(oldDefault, cancellationToken);
        }

        printer.IsDefault = true;
        await _repository.Update(printer, cancellationToken);

        return Result.Success();
    }
}
