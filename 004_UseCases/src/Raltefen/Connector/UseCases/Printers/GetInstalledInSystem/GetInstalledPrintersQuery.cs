/*
 * Returns the names of printers installed in the system. The handler runs synchronously and wraps
 * its result in an already completed task.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;
using System.Linq;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace Raltefen.Connector.UseCases.Printers.GetInstalledInSystem;
/// <summary>
/// Получить имена установленных в системе принтеров
/// </summary>
public class GetInstalledPrintersQuery : IQuery<string[]>
{
}
class GetInstalledPrintersQueryHandler : IQueryHandler<GetInstalledPrintersQuery, string[]>
{
    private readonly IInstalledPrinters _installedPrinters;
    public GetInstalledPrintersQueryHandler(IInstalledPrinters installedPrinters)
    {
        _installedPrinters = installedPrinters;
    }

    public Task<Result<string[]>> Handle(GetInstalledPrintersQuery request, CancellationToken cancellationToken)
    {
        var available = _installedPrinters.GetAvailable();
        if(available.IsFailure)
        {
            // The failure and its error are passed on unchanged, only retyped to string[].
            return Task.FromResult(available.ConvertFailure<string[]>());
        }
        // ToArray copies the available names into the array returned to the caller.
        return Task.FromResult(Result.Success(available.Value.ToArray()));
    }
}
