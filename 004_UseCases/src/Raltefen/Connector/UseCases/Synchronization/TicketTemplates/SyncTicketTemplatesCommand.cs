/*
 * Loads the requested company and asks the ticket-template downloader to sync it, turning the
 * downloader's outcome into a plain Result. A failed download is reported as a failure unless the
 * command allows offline operation and the error is marked transient.
 */
namespace Raltefen.Connector.UseCases.Synchronization.TicketTemplates;

using Abstractions.Commands;
using CSharpFunctionalExtensions;
using Domain.Entities;
using Domain.Repositories;
using Domain.ValueObjects.Ids;
using Services;

public record SyncTicketTemplatesCommand(CompanyId CompanyId, bool OnlineRequired) : ICommand;

internal sealed class SyncTicketTemplatesCommandHandler : ICommandHandler<SyncTicketTemplatesCommand>
{
    private readonly ICompaniesRepository _repository;
    private readonly ITicketTemplatesDownloader _downloader;

    public SyncTicketTemplatesCommandHandler(ICompaniesRepository repository, ITicketTemplatesDownloader downloader)
    {
        _repository = repository;
        _downloader = downloader;
    }

    public async Task<Result> Handle(SyncTicketTemplatesCommand request, CancellationToken cancellationToken)
    {
        Company company = await _repository.GetById(request.CompanyId, cancellationToken);

        var problem = await _downloader.SyncTicketTemplate(company, cancellationToken);

        if (problem.IsSuccess)
        {
            return Result.Success();
        }

        // Transient errors are swallowed only when OnlineRequired is false; for example,
        // OnlineRequired true with a transient error still falls through to Failure with the error
        // text.
        if (!request.OnlineRequired && problem.Error.IsTransient)
        {
            return Result.Success();
        }

        return Result.Failure(problem.Error.Text);
    }
}
