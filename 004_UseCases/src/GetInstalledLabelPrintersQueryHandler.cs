/*
 * Answers the installed-printers query by asking IInstalledPrinters for what is available and
 * returning it as a string array. A failure is passed through unchanged; the work is synchronous,
 * so both outcomes are wrapped with Task.FromResult.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.LabelPrinters.GetInstalledInSystem;
using Raltefen.Connector.UseCases.Services;

using CSharpFunctionalExtensions;

internal class GetInstalledLabelPrintersQueryHandler
    : IQueryHandler<GetInstalledLabelPrintersQuery, string[]>
{
    private readonly IInstalledPrinters _installedPrinters;

    public GetInstalledLabelPrintersQueryHandler(IInstalledPrinters installedPrinters)
        => _installedPrinters = installedPrinters;

    public Task<Result<string[]>> Handle(GetInstalledLabelPrintersQuery request, CancellationToken ct)
    {
        var installed = _installedPrinters.GetAvailable();

        // ConvertFailure keeps the error but retypes the result as Result<string[]> to match the
        // handler's return type.
        if (installed.IsFailure)
            return Task.FromResult(installed.ConvertFailure<string[]>());

        return Task.FromResult(Result.Success(installed.Value.ToArray()));
    }
}
