/*
 * Brings one stored buyer up to date from the remote source, but only when no offline events are
 * waiting to be sent. The handler checks the sync queue first, then loads the buyer and passes the
 * same instance to the downloader twice: once for the buyer itself and once for its operations.
 * Each step can fail, and a failure stops the chain and returns that step's error text.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.Downloaders;
using CSharpFunctionalExtensions;
using MediatR;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Buyers.ActualizeById;

internal class ActualizeBuyerHandler : ICommandHandler<ActualizeByIdCommand, Buyer>
{
	private readonly IBuyersRepository _buyersRepository;
	private readonly IBuyersDownloader _downloader;
	private readonly ISyncQueueService _syncQueueService;

	public ActualizeBuyerHandler(IBuyersRepository buyersRepository, IBuyersDownloader downloader, ISyncQueueService syncQueueService)
	{
		_buyersRepository = buyersRepository;
		_downloader = downloader;
		_syncQueueService = syncQueueService;
	}

	public async Task<Result<Buyer>> Handle(ActualizeByIdCommand request, CancellationToken cancellationToken)
	{
		// This is checked before the repository read and both downloads, so a non-empty queue
		// returns the failure without calling the downloader at all.
		if (await _syncQueueService.HasPendingEventsAsync(cancellationToken))
			return Result.Failure<Buyer>("Невозможно актуализировать данные, пока есть неотправленные оффлайн-события. Пожалуйста, дождитесь их отправки или запустите синхронизацию вручную");

		var current = await _buyersRepository.GetById(request.BuyerId, cancellationToken);

		// The `!` assumes the buyer exists; ActualizeByIdCommandValidator fails for unknown
		// ids.
		var syncResult = await _downloader.SyncBuyer(current!, cancellationToken);
		// If the buyer sync fails, the operations sync never runs. Only the error's Text is
		// carried into the returned failure.
		if (syncResult.IsFailure)
			return Result.Failure<Buyer>(syncResult.Error.Text);

		var mergingOperationsResult = await _downloader.SyncBuyerOperations(current!, cancellationToken);
		if (mergingOperationsResult.IsFailure)
			return Result.Failure<Buyer>(mergingOperationsResult.Error.Text);

		// The result is the instance loaded above, not one read again after the two syncs.
		return Result.Success(current!);
	}
}
