/*
 * Handles the sell-document sync command for one cashbox. It loads the cashbox, syncs its shifts,
 * then syncs its sell documents. Only when the documents succeed does it mark the store's sync as
 * successful and save the cashbox. A shift failure stops the run before any documents are fetched.
 * Either failure returns the downloader's error text as a plain failure.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.UseCases.Synchronization.SellDocuments;
using Raltefen.Connector.Utils;
using CSharpFunctionalExtensions;

internal class SyncSellDocumentsHandler : ICommandHandler<SyncSellDocumentsCommand>
{
  private readonly ICashboxesRepository _cashboxesRepository;
  private readonly IShiftsDownloader _shiftsDownloader;
  private readonly ISellDocumentsDownloader _sellDocumentsDownloader;

  public SyncSellDocumentsHandler(
    ICashboxesRepository cashboxesRepository,
    IShiftsDownloader shiftsDownloader,
    ISellDocumentsDownloader sellDocumentsDownloader
  )
  {
    _cashboxesRepository = cashboxesRepository;
    _shiftsDownloader = shiftsDownloader;
    _sellDocumentsDownloader = sellDocumentsDownloader;
  }

  public async Task<Result> Handle(SyncSellDocumentsCommand command, CancellationToken cancellationToken)
  {
    var cashbox = await _cashboxesRepository.GetById(command.CashboxId, cancellationToken);

    // From here on, the downloaders and the update use the token produced by ResetToken rather
    // than the caller's token.
    CancellationTokenExtensions.ResetToken(out cancellationToken);
    var shiftsSynchronizeResult = await _shiftsDownloader.SyncShifts(cashbox, cancellationToken);
    if (shiftsSynchronizeResult.IsFailure)
    {
      return Result.Failure(shiftsSynchronizeResult.Error.Text);
    }

    var documentsSynchronizeResult = await _sellDocumentsDownloader.SyncSellDocuments(cashbox, cancellationToken);
    if (documentsSynchronizeResult.IsSuccess)
    {
      // Success is recorded before the update, so the saved cashbox includes it.
      cashbox.Store.SuccessSync();
      await _cashboxesRepository.Update(cashbox, cancellationToken);

      return Result.Success();
    }

    return Result.Failure(documentsSynchronizeResult.Error.Text);
  }
}
