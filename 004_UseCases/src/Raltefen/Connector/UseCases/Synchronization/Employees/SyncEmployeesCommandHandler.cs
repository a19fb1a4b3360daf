/*
 * Looks up the company given in request.CompanyId and lets the employee downloader sync its
 * employees. A missing company fails before the download runs.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.Downloaders;

namespace Raltefen.Connector.UseCases.Synchronization.Employees;

/// <summary>
/// Downloads the employees of the named company; a transient error is reported as success unless
/// OnlineRequired is set.
/// </summary>
internal sealed class SyncEmployeesCommandHandler : ICommandHandler<SyncEmployeesCommand>
{
    private readonly ICompaniesRepository _companies;
    private readonly IEmployeeDownloader _downloader;

    public SyncEmployeesCommandHandler(ICompaniesRepository companies, IEmployeeDownloader downloader)
    {
        _companies = companies;
        _downloader = downloader;
    }

    public async Task<Result> Handle(SyncEmployeesCommand request, CancellationToken cancellationToken)
    {
        Company? company = await _companies.GetById(request.CompanyId, cancellationToken);
        if (company == null)
        {
            return Result.Failure("Компания не найдена");
        }

        // A transient error with OnlineRequired false still ends in Success. OnlineRequired true,
        // or a non-transient error, returns Failure with the error's Text.
        var problem = await _downloader.SyncEmployees(company, cancellationToken);
        if (problem.IsSuccess || (!request.OnlineRequired && problem.Error.IsTransient))
        {
            return Result.Success();
        }

        return Result.Failure(problem.Error.Text);
    }
}
