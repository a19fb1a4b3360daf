/*
 * Loads the cashbox named in SyncShiftsCommand and passes it to the shifts downloader, reducing
 * the downloader's outcome to a plain Result. The command is tagged with a registration that names
 * SyncShiftsCommandValidator.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.Utils;
using CSharpFunctionalExtensions;
using FluentValidation;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Synchronization.Shifts;

/// <summary>
/// Загрузить информацию о сменах кассы с портала.
/// </summary>
[ServiceRegistration(typeof(SyncShiftsCommandValidator), ServiceLifetime.Scoped, 0)]
public record SyncShiftsCommand(CashboxId CashboxId) : ICommand;

/// <summary>
/// Загрузить смены указанной кассы.
/// Если загрузка не удалась, возвращается ошибка.
/// </summary>
internal class SyncShiftsCommandHandler : ICommandHandler<SyncShiftsCommand>
{
    private readonly ICashboxesRepository _cashboxes;
    private readonly IShiftsDownloader _download;

    public SyncShiftsCommandHandler(ICashboxesRepository cashboxes, IShiftsDownloader download)
    {
        _cashboxes = cashboxes;
        _download = download;
    }

    public async Task<Result> Handle(SyncShiftsCommand request, CancellationToken cancellationToken)
    {
        var cashbox = await _cashboxes.GetById(request.CashboxId, cancellationToken);

        // ResetToken overwrites cancellationToken through its out parameter. The download below
        // therefore gets that replacement token, while the lookup above still used the caller's
        // token.
        CancellationTokenExtensions.ResetToken(out cancellationToken);

        var syncResult = await _download.SyncShifts(cashbox, cancellationToken);

        // Any download failure is returned with its error text; transient errors get no special
        // handling here.
        if (syncResult.IsFailure) return Result.Failure(syncResult.Error.Text);

        return Result.Success();
    }
}
