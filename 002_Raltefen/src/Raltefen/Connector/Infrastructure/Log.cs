/*
 * Source-generated log methods for the shift downloaders, each under event id 1000, the same id as
 * EventId.Download. They log a shift sync request, a load error, the count of loaded records, a
 * skipped open shift, and the insert, update and remove totals.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Infrastructure;

/// <summary>
/// The log messages of the downloaders, under the Download event id.
/// </summary>
internal static partial class Log
{
    /// <summary>
    /// Placeholders bind to the parameters by name, so renaming a parameter requires changing the
    /// message template to match.
    /// </summary>
    [LoggerMessage(EventId = 1000, Level = LogLevel.Information, Message = "Запрашиваем обновления для смен (Касса: {cashbox}; Компания: {companyId})")]
    public static partial void SyncingShifts(ILogger logger, string cashbox, CompanyId companyId);

    [LoggerMessage(EventId = 1000, Level = LogLevel.Error, Message = "Ошибка загрузки смен (Касса: {cashbox}): {error}")]
    public static partial void ErrorOnSyncingShifts(ILogger logger, string cashbox, string error);

    [LoggerMessage(EventId = 1000, Level = LogLevel.Information, Message = "Успешно загружены записи (Касса: {cashbox}; Количество: {count})")]
    public static partial void RemoteCountEntities(ILogger logger, string cashbox, int count);

    /// <summary>
    /// Warning level: the open shift is skipped because another shift is already open on the same
    /// cashbox.
    /// </summary>
    [LoggerMessage(EventId = 1000, Level = LogLevel.Warning, Message = "Пропущена открытая смена №{number} ({shiftId}): на кассе {cashbox} ({cashboxId}) уже открыта другая смена")]
    public static partial void FoundAnotherShiftOnClose(ILogger logger, string cashbox, CashboxId cashboxId, long number, Guid shiftId);

    [LoggerMessage(EventId = 1000, Level = LogLevel.Information, Message = "Обработаны записи (Касса: {cashbox}; Добавлений: {totalInsert}; Изменения: {totalUpdate}; Удалений: {totalRemove})")]
    public static partial void SaveEntities(ILogger logger, string cashbox, int totalInsert, int totalUpdate, int totalRemove);
}
