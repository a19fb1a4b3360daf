/*
 * Looks up the company of the employee context and has the accounts downloader sync that company's
 * available accounts. A missing company fails before any download. The downloader's outcome is
 * then mapped to a plain Result that carries its error text.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.Downloaders;

namespace Raltefen.Connector.UseCases.Synchronization.Accounts;

/// <summary>
/// Downloads the accounts of the signed-in employee's company; the command carries no id, and the server
/// is required, so every error is returned.
/// </summary>
internal sealed class SyncAccountsCommandHandler : ICommandHandler<SyncAccountsCommand>
{
    private readonly ICompaniesRepository _companies;
    private readonly IEmployeeContext _employeeContext;
    private readonly IAccountsDownloader _downloader;

    public SyncAccountsCommandHandler(ICompaniesRepository companies, IEmployeeContext employeeContext, IAccountsDownloader downloader)
    {
        _companies = companies;
        _employeeContext = employeeContext;
        _downloader = downloader;
    }

    public async Task<Result> Handle(SyncAccountsCommand request, CancellationToken cancellationToken)
    {
        Company? company = await _companies.GetById(_employeeContext.CompanyId, cancellationToken);
        if (company == null)
        {
            return Result.Failure("Компания не найдена");
        }

        var problem = await _downloader.SyncAvailableAccounts(company, cancellationToken);
        // There is no OnlineRequired test here. Any download error, transient or not, becomes a
        // Failure with the error's Text, where the other sync handlers would report a transient
        // one as success.
        return problem.IsSuccess ? Result.Success() : Result.Failure(problem.Error.Text);
    }
}
