/*
 * Runs the account-operation-bases sync for the current employee's company. The handler looks up
 * the company by the employee context's CompanyId, replaces the cancellation token and then hands
 * the company to the accounts downloader. A downloader failure is returned as a plain failed
 * Result holding only its error text.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CSharpFunctionalExtensions;
using MediatR;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.Utils;

namespace Raltefen.Connector.UseCases.Synchronization.AccountOperationBasises;

public record SyncAccountOperationBasesCommand : ICommand;

public class SyncAccountOperationBasesCommandHandler : ICommandHandler<SyncAccountOperationBasesCommand>
{
    private readonly IAccountsDownloader _accountsDownloader;
    private readonly ICompaniesRepository _companies;
    private readonly IEmployeeContext _employeeContext;

    public SyncAccountOperationBasesCommandHandler(
        IAccountsDownloader accountsDownloader, ICompaniesRepository companies, IEmployeeContext employeeContext)
    {
        _accountsDownloader = accountsDownloader;
        _companies = companies;
        _employeeContext = employeeContext;
    }

    public async Task<Result> Handle(SyncAccountOperationBasesCommand request, CancellationToken ct)
    {
        // The command carries no data, so the company comes only from the employee context.
        var company = await _companies.GetById(_employeeContext.CompanyId, ct);

        // ResetToken assigns ct through an out parameter, so the download below uses that token,
        // not the one the caller passed to Handle.
        CancellationTokenExtensions.ResetToken(out ct);

        var result = await _accountsDownloader.SyncAccountOperationsBases(company, ct);
        // Only the error's Text survives, so callers see a message string rather than the richer
        // error object.
        return result.IsSuccess
            ? Result.Success()
            : Result.Failure(result.Error.Text);
    }
}
