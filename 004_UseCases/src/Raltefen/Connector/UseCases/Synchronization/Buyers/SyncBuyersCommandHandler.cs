/*
 * Fetches the employee context's company, hands it to the buyers downloader and maps the outcome
 * to a Result with the same transient rule as the other sync handlers.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.Utils;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Synchronization.Buyers;

/// <summary>
/// Downloads the company's buyers. When OnlineRequired is false, a transient download error still
/// ends in success.
/// </summary>
internal class SyncBuyersCommandHandler : ICommandHandler<SyncBuyersCommand>
{
    private readonly IBuyersDownloader _downloader;
    private readonly ICompaniesRepository _repository;
    private readonly IEmployeeContext _employeeContext;

    public SyncBuyersCommandHandler(IBuyersDownloader downloader, ICompaniesRepository repository, IEmployeeContext employeeContext)
    {
        _downloader = downloader;
        _repository = repository;
        _employeeContext = employeeContext;
    }

    public async Task<Result> Handle(SyncBuyersCommand request, CancellationToken cancellationToken)
    {
        var company = await _repository.GetById(_employeeContext.CompanyId, cancellationToken);

        // ResetToken writes cancellationToken through an out parameter. The company lookup above
        // still used the caller's token, but the download gets whatever token ResetToken assigns.
        CancellationTokenExtensions.ResetToken(out cancellationToken);

        var problem = await _downloader.SyncAvailableBuyers(company!, cancellationToken);

        if (problem.IsSuccess || (!request.OnlineRequired && problem.Error.IsTransient))
            return Result.Success();

        return Result.Failure(problem.Error.Text);
    }
}
