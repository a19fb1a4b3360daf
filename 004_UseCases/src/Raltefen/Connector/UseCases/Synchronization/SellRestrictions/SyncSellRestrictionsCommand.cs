using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.Downloaders;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Synchronization.SellRestrictions;

/// <param name="OnlineRequired">
/// Нужно ли при обработке этой команды строго выполнить запрос к серверу? Если true а сервер недоступен вернем
/// ошибку.
/// </param>
public record SyncSellRestrictionsCommand(CashboxId CashboxId, bool OnlineRequired) : ICommand;

/// <summary>
/// Загружает и записывает информацию об ограничениях на продажу товаров.
/// Syncs and stores information about product sales limits.
/// </summary>
internal sealed class SyncSellRestrictionsCommandHandler : ICommandHandler<SyncSellRestrictionsCommand>
{
    private readonly ISellRestrictionsDownloader _download;

    public SyncSellRestrictionsCommandHandler(ISellRestrictionsDownloader download)
    {
        _download = download;
    }

    public async Task<Result> Handle(SyncSellRestrictionsCommand request, CancellationToken cancellationToken)
    {
        // Only the cashbox id reaches the downloader, and this handler neither loads nor checks
        // the cashbox.
        var result = await _download.SyncSellRestrictions(request.CashboxId, cancellationToken);

        if (result.IsSuccess) return Result.Success();

        // This follows the store sync rule. Only a transient error with OnlineRequired false
        // becomes success, and any other failure is returned with its text.
        if (request.OnlineRequired || !result.Error.IsTransient) return Result.Failure(result.Error.Text);

        return Result.Success();
    }
}
