/*
 * Syncs universal names for the current employee's company through the nomenclature downloader and
 * maps the outcome to a Result, treating transient errors as success when the command does not
 * require being online.
 */
namespace Raltefen.Connector.UseCases.Synchronization.UniversalNames;

using Abstractions.Commands;
using CSharpFunctionalExtensions;
using Domain.Entities;
using Domain.Repositories;
using Services;
using Services.Downloaders;
using Utils;

public record SyncUniversalNamesCommand(bool OnlineRequired) : ICommand;

internal class SyncUniversalNamesCommandHandler : ICommandHandler<SyncUniversalNamesCommand>
{
    private readonly INomenclatureDownloader _downloader;
    private readonly ICompaniesRepository _repository;
    private readonly IEmployeeContext _employeeContext;

    public SyncUniversalNamesCommandHandler(INomenclatureDownloader downloader, ICompaniesRepository repository, IEmployeeContext employeeContext)
    {
        _downloader = downloader;
        _repository = repository;
        _employeeContext = employeeContext;
    }

    public async Task<Result> Handle(SyncUniversalNamesCommand request, CancellationToken cancellationToken)
    {
        // The company is taken from the employee context, not from the command, which carries no
        // company id.
        Company company = await _repository.GetById(_employeeContext.CompanyId, cancellationToken);

        // The caller's token is overwritten here, so the download below runs with the token
        // ResetToken supplies instead of the one passed to Handle.
        CancellationTokenExtensions.ResetToken(out cancellationToken);

        var problem = await _downloader.SyncUniversalNames(company, cancellationToken);

        if (problem.IsSuccess)
        {
            return Result.Success();
        }

        if (! request.OnlineRequired && problem.Error.IsTransient)
        {
            return Result.Success();
        }

        return Result.Failure(problem.Error.Text);
    }
}
