/*
 * Looks up the company named by request.CompanyId, not by the employee context, and has the
 * cashboxes downloader sync that company's available cashboxes. A missing company fails before any
 * download.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.Downloaders;

namespace Raltefen.Connector.UseCases.Synchronization.Cashboxes;

/// <summary>
/// Downloads the cashboxes of the named company; a transient error is reported as success unless
/// OnlineRequired is set.
/// </summary>
internal sealed class SyncCashboxesCommandHandler : ICommandHandler<SyncCashboxesCommand>
{
    private readonly ICompaniesRepository _companies;
    private readonly ICashboxesDownloader _downloader;

    public SyncCashboxesCommandHandler(ICompaniesRepository companies, ICashboxesDownloader downloader)
    {
        _companies = companies;
        _downloader = downloader;
    }

    public async Task<Result> Handle(SyncCashboxesCommand request, CancellationToken cancellationToken)
    {
        Company? company = await _companies.GetById(request.CompanyId, cancellationToken);
        if (company == null)
        {
            return Result.Failure("Компания не найдена");
        }

        var problem = await _downloader.SyncAvailableCashboxes(company, cancellationToken);
        // A transient error with OnlineRequired false returns Success. The same error with
        // OnlineRequired true, or any non-transient error, returns Failure carrying the error
        // text.
        if (problem.IsSuccess || (!request.OnlineRequired && problem.Error.IsTransient))
        {
            return Result.Success();
        }

        return Result.Failure(problem.Error.Text);
    }
}
