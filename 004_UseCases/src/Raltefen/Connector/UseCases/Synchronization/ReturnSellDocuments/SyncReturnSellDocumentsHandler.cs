/*
 * Fetches the cashbox named by the command and passes it to the return-receipt downloader. The
 * download outcome becomes a plain Result that keeps only the error's Text.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.Downloaders;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Synchronization.ReturnSellDocuments;

/// <summary>
/// Downloads the register's return receipts; a download failure becomes the command's failure.
/// </summary>
internal class SyncReturnSellDocumentsHandler : ICommandHandler<SyncReturnSellDocumentsCommand>
{
    private readonly ICashboxesRepository _cashboxesRepository;
    private readonly IReturnSellDocumentsDownloader _returnSellDocumentsDownloader;

    public SyncReturnSellDocumentsHandler(ICashboxesRepository cashboxesRepository,
        IReturnSellDocumentsDownloader returnSellDocumentsDownloader)
    {
        _cashboxesRepository = cashboxesRepository;
        _returnSellDocumentsDownloader = returnSellDocumentsDownloader;
    }

    public async Task<Result> Handle(SyncReturnSellDocumentsCommand command, CancellationToken cancellationToken)
    {
        // The cashbox id comes from the command, not from the employee context, and the fetched
        // value goes to the downloader as returned.
        var cashbox = await _cashboxesRepository.GetById(command.CashboxId, cancellationToken);

        var result = await _returnSellDocumentsDownloader.SyncReturnSellDocuments(cashbox, cancellationToken);

        // Every failure is returned, transient or not, because this command has no OnlineRequired
        // switch.
        return result.IsFailure ? Result.Failure(result.Error.Text) : Result.Success();
    }
}
