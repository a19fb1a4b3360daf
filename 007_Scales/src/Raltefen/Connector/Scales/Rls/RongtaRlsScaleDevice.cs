/*
 * Drives a label-printing scale over an Ethernet connection using a session-based command
 * protocol. Each public operation opens a protocol session on a lazily created connection, runs
 * its commands inside it, and sends a disconnect command once the work ends, even if it throws. A
 * command is serialized into one or more packets, and each packet is written and its reply read
 * before the next goes out. PLU upload first pushes label templates and rewrites the scale's
 * price-decimal setting. It records the multiplier actually in effect in a field that batch
 * building then reads, so ChangePriceDigits must run before GetPluBatch.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Services;
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Scales.Common;
using Raltefen.Connector.Scales.Rls.Protocol;
using Raltefen.Connector.Scales.Rls.Protocol.Commands;
using Raltefen.Connector.Scales.Rls.Protocol.Payload;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Scales.Rls;

public class RongtaRlsScaleDevice : ILabelPrintingScale
{
    private const int TCP_PORT = 0;

    private readonly ILogger<RongtaRlsScaleDevice> _logger;
    private readonly ILoggerFactory _loggerFactory;
    private readonly ProtocolSession _session;


    /// <summary>
    /// Created on first use by GetConnection and reused by every later session and packet until
    /// Dispose.
    /// </summary>
    private IScaleConnection? _connection;
    /// <summary>
    /// Price multiplier actually in effect on the scale, as decided by ChangePriceDigits; it stays
    /// null until that method has run once.
    /// </summary>
    private ScaleFactor? _priceUnitMultiplier;
    /// <summary>
    /// Assigned only through UseSettings and read when the connection is first created, so settings
    /// must be supplied before the first operation.
    /// </summary>
    private EthernetScaleSettings _settings;

    public RongtaRlsScaleDevice(ILogger<RongtaRlsScaleDevice> logger, ILoggerFactory loggerFactory)
    {
        _logger = logger;
        _loggerFactory = loggerFactory;
        this._session = new(new(new ProtocolSerializer()), logger);
    }

    /// <summary>
    /// The cast throws InvalidCastException for any settings type other than EthernetScaleSettings.
    /// </summary>
    public void UseSettings(ScaleSpecificSettings settings) => _settings = (EthernetScaleSettings)settings;

    private IScaleConnection GetConnection()
    {
        // Because of ??=, the connection keeps the settings seen on first use; calling UseSettings
        // afterwards does not rebuild it.
        this._connection ??= ScaleConnectionFactory.CreateConnection(this._settings, true, loggerFactory: _loggerFactory);
        return this._connection;
    }

    public void Dispose() => _connection?.Dispose();

    /// <summary>
    /// A failed disconnect is only logged, so it never replaces the result of the operation that
    /// ran inside the session.
    /// </summary>
    private async Task CloseSession(DeviceSession session, CancellationToken ct)
    {
        Result<SimpleResponse> result = await this.SendSimpleCommand(session, new DisconnectCommand(), ct);
        if (result.IsFailure)
            _logger.LogWarning("Не удалось закрыть RLS session: {Error}", result.Error);
    }

    /// <summary>
    /// A reply carrying a device error code is logged but still returned as a successful Result, so
    /// callers that care must check IsSuccess on the response, as UploadPLU does.
    /// </summary>
    private async Task<Result<SimpleResponse>> SendSimpleCommand(DeviceSession session, RlsCommand command, CancellationToken ct) =>
        await this.SendCommand<SimpleResponse>(session, command, ct)
                  .TapIf(response => !response.IsSuccess(),
                         response => this._logger.LogError("Не удалось выполнить команду {CommandName}. Код ошибки: {ErrorCode}",
                                                           command.CommandName,
                                                           response.Code));

    /// <summary>
    /// If opening the session fails, the error is returned and no disconnect is sent. Once it is
    /// open, the finally block sends the disconnect whether the function returns or throws. The
    /// same token is passed to the close, so a cancelled token can also affect the disconnect.
    /// </summary>
    private async Task<Result> PerformSessionCommand(CancellationToken ct,
                                                     Func<DeviceSession, Task<Result>> function)
    {
        Result<DeviceSession> openResult = await this._session.OpenSession(this.GetConnection(), ct);
        if (openResult.IsFailure)
            return Result.Failure(openResult.Error);

        DeviceSession session = openResult.Value;

        try
        {
            return await function(session);
        }
        finally
        {
            await CloseSession(session, ct);
        }
    }

    /// <summary>
    /// Packets are sent strictly one after another, each awaiting its reply. Every reply is
    /// deserialized, but only the last one is returned. A transport failure or a parse exception on
    /// any packet stops the loop at once and returns a failure. A command that serializes to zero
    /// packets succeeds without touching the connection.
    /// </summary>
    private async Task<Result<TResponse>> SendCommand<TResponse>(DeviceSession session,
                                                                 RlsCommand command,
                                                                 CancellationToken ct) where TResponse : class, new()
    {
        _logger.LogInformation("Отправка в весы команды {CommandName}", command.CommandName);
        OutgoingPacket[] packets = command.SerializePackets(session);
        if (packets.Length == 0)
            return GetOkResult<TResponse>();

        Result<TResponse>? responseResult = null;
        for (int i = 0; i < packets.Length; i++)
        {
            Result<byte[]> responseBytesResult =
                await SendPacket(packets[i], ct)
                    .TapError(error => _logger.LogWarning("При отправке в весы пакета ({CurrentPacket} из {TotalPackets}) произошла ошибка: {Error}",
                                                          i + 1,
                                                          packets.Length,
                                                          error));

            if (responseBytesResult.IsFailure)
                return responseBytesResult.ConvertFailure<TResponse>();

            try
            {
                // Each pass overwrites the previous parsed reply, so with three packets the result
                // comes from the third packet's answer.
                responseResult = Result.Success(command.DeserializeResponse<TResponse>(session, responseBytesResult.Value));
            }
            catch (Exception e)
            {
                _logger.LogWarning(e, "Не удалось разобрать ответ команды {CommandName}", command.CommandName);
                return Result.Failure<TResponse>("Весы сформировали некорректный ответ");
            }
        }

        _logger.LogInformation("Успешно отправлено {PacketsCount} пакетов", packets.Length);

        return responseResult ?? GetOkResult<TResponse>();
    }

    /// <summary>
    /// Write then read on the shared connection; int.MaxValue is passed as the read size limit. An
    /// empty reply counts as a failure, so callers never receive a zero-length byte array as
    /// success.
    /// </summary>
    private async Task<Result<byte[]>> SendPacket(OutgoingPacket packet, CancellationToken ct)
    {
        IScaleConnection connection = GetConnection();
        Result writeResult = await connection.WriteBytes(packet.ToBytes(), ct);
        if (writeResult.IsFailure)
            return writeResult.ConvertFailure<byte[]>();

        Result<byte[]> readResult = await connection.ReadBytes(int.MaxValue, ct);
        if (readResult.IsFailure)
            return readResult;

        if (readResult.Value.Length == 0)
            return Result.Failure<byte[]>("Не удалось выполнить команду. Не получен ответ от весов");

        return readResult;
    }

    /// <summary>
    /// Used when a command produced no reply to parse. SimpleResponse is built through Ok() so that
    /// its IsSuccess check passes; any other response type is default-constructed.
    /// </summary>
    private static Result<TResponse> GetOkResult<TResponse>() where TResponse : class, new()
    {
        if (typeof(TResponse) == typeof(SimpleResponse))
            return Result.Success(SimpleResponse.Ok() as TResponse); //кастыль для команд с пустым ответом

        return Result.Success(new TResponse());
    }

    /// <summary>
    /// An empty record array fails before any connection is made. Within the session, the results
    /// of the template upload, the price-digit change and the start command do not stop the upload;
    /// only a batch command that fails or returns a non-success code aborts it.
    /// </summary>
    public async Task<Result> UploadPLU(PriceLookUpRecord[] records,
                                        bool roundTotal,
                                        ScaleLabelTemplate labelTemplate,
                                        CancellationToken ct)
    {
        if (records.Length == 0)
            return Result.Failure("Нет данных для загрузки в весы");

        return await PerformSessionCommand(ct,
                                           async session =>
                                           {
                                               // This is the requested multiplier: true gives
                                               // ScaleFactor.Zero, false gives TwoDecimals. The
                                               // value actually used for encoding prices is
                                               // whatever ChangePriceDigits leaves in the field.
                                               ScaleFactor priceUnitMultiplier = roundTotal ? ScaleFactor.Zero : ScaleFactor.TwoDecimals;

                                               await UploadLabelTemplates(session, labelTemplate, ct);
                                               await ChangePriceDigits(session, priceUnitMultiplier, ct);
                                               await SendSimpleCommand(session, new StartPluUploadCommand(), ct);

                                               // Built only after ChangePriceDigits has set
                                               // _priceUnitMultiplier, which GetPluBatch
                                               // dereferences with the null-forgiving operator.
                                               PluPacketBatch batch = GetPluBatch(records);
                                               foreach (RlsCommand command in batch.GetCommands())
                                               {
                                                   Result<SimpleResponse> result = await SendSimpleCommand(session, command, ct);
                                                   if (result.IsFailure)
                                                       return Result.Failure(result.Error);
                                                   if (!result.Value.IsSuccess())
                                                       return Result.Failure($"Весы не выполнили команду {command.CommandName}. Код ошибки: {result.Value.Code}");
                                               }

                                               return Result.Success();
                                           });
    }

    /// <summary>
    /// Records are added in hotkey order, with records lacking a hotkey placed last. A dense hotkey
    /// table from 1 to the highest hotkey follows. For example, hotkeys 1 and 3 give AddHotKey(1,
    /// codeA), (2, 0) and (3, codeC). With no hotkeys the maximum is 0 and no hotkeys are added.
    /// </summary>
    private PluPacketBatch GetPluBatch(PriceLookUpRecord[] records)
    {
        var batch = new PluPacketBatch(this._priceUnitMultiplier!);

        // OrderBy is a stable sort, so records with equal hotkeys, or with none, keep their input
        // order.
        foreach (PriceLookUpRecord record in records.OrderBy(it => it.HotKey ?? int.MaxValue))
        {
            batch.AddRecord(record.Barcode,
                            record.PluCode,
                            record.Name,
                            record.Price,
                            record.ShelfDaysCount);
        }

        long maxRecordId = records.Where(record => record.HotKey.HasValue)
                                  .Select(record => record.HotKey!.Value)
                                  .DefaultIfEmpty(0)
                                  .Max();

        var hotkeyDictionary =
            records.Where(record => record.HotKey.HasValue)
                   .ToLookup(record => record.HotKey!.Value);

        for (int id = 1; id <= maxRecordId; id++)
        {
            // When several records share a hotkey, the first in input order wins. Slots with no
            // record get PLU code 0. Hotkeys of 0 or below never fall in the 1..max range and are
            // left out of the table.
            int pluCode = hotkeyDictionary.Contains(id) ? hotkeyDictionary[id].First().PluCode : 0;
            batch.AddHotKey(id, pluCode);
        }

        return batch;
    }

    /// <summary>
    /// The D1 template is always sent, while D0 is sent only when a template other than None is
    /// requested. Failures are logged and do not stop the upload.
    /// </summary>
    private async Task UploadLabelTemplates(DeviceSession session, ScaleLabelTemplate template, CancellationToken ct)
    {
        await SendSimpleCommand(session,
                                new PrintLabelCommand(Resources.RlsLabel(56, 40, RlsLabelItem.ValidDate, RlsLabelItem.LFCode, RlsLabelItem.Code), LabelIndexEnum.Template.Delta1),
                                ct)
            .TapError(WarnD1TemplateFailed);

        if (template != ScaleLabelTemplate.None)
            await SendSimpleCommand(session,
                                    new PrintLabelCommand(Resources.RlsLabel(56, 40, RlsLabelItem.LFCode, RlsLabelItem.Code), LabelIndexEnum.Template.Delta0),
                                    ct)
                .TapError(WarnD0TemplateFailed);
    }

    private async Task<Result<ScaleSettingsResponse>> ReadSettings(DeviceSession session, CancellationToken ct) =>
        await SendCommand<ScaleSettingsResponse>(session, new ReadSettingsCommand(), ct);

    private async Task<Result> WriteSettings(DeviceSession session, ScaleSettingsRequest request, CancellationToken ct) =>
        await SendSimpleCommand(session, new WriteSettingsCommand(request), ct);

    /// <summary>
    /// Reads the current settings and writes them back with the price dot position and several
    /// fixed fields replaced. Every other field is copied from the read so that device values this
    /// code does not manage are preserved. The resulting multiplier depends on the outcome: the
    /// previous value, or Zero if there was none, when the read fails; the scale's current position
    /// when the write fails; and the requested value on success.
    /// </summary>
    private async Task ChangePriceDigits(
        DeviceSession session,
        ScaleFactor priceUnitMultiplier,
        CancellationToken ct)
    {
        Result<ScaleSettingsResponse> settingsResult =
            await ReadSettings(session, ct);

        if (settingsResult.IsFailure)
        {
            _priceUnitMultiplier ??= ScaleFactor.Zero;
            _logger.LogWarning(
                "Не удалось получить текущие настройки весов. Возможно придётся настроить их вручную");
            return;
        }
        ScaleSettingsResponse settings = settingsResult.Value;

        var request = new ScaleSettingsRequest
        {
            PriceDotPosition = priceUnitMultiplier.Code,
            Version = ScaleCodeType.Cast.Code,
            Channel = BarcodeType.EAN13.Code,
            PrintTimeInDates = false,
            Flags = 0,
            HideBackgroundImageOnLabel = false,
            Timestamp = DateTime.Now,
            DateFormat = RlsDateFormat.DDMMYY,
            YearFormat = RlsYearFormat.YY,
            DefaultLabel = LabelIndexEnum.Settings.Delta0,
            PrintWeightUnitOfUnitPrice = settings.PrintWeightUnitOfUnitPrice,
            PrintWeightUnitOfWeight = settings.PrintWeightUnitOfWeight,
            PrintQuantity = settings.PrintQuantity,
            UseOriginalPriceInBarcode = settings.UseOriginalPriceInBarcode,
            DoNotAdjustPluName = settings.DoNotAdjustPluName,
            DisablePrintZeroPrice = settings.DisablePrintZeroPrice,
            ShowUnitInTotalPriceAndUnitPrice = settings.ShowUnitInTotalPriceAndUnitPrice,
            UnknownSettingsPart1Prefix = settings.UnknownSettingsPart1Prefix,
            UnknownSettingsPart1BeforeDefaultLabel = settings.UnknownSettingsPart1BeforeDefaultLabel,
            UnknownSettingsPart1BeforeDateFormat = settings.UnknownSettingsPart1BeforeDateFormat,
            UnknownSettingsPart1Suffix = settings.UnknownSettingsPart1Suffix,
            UnknownSettingsPart2 = settings.UnknownSettingsPart2,
            UnknownSettingsPart3 = settings.UnknownSettingsPart3,
            UnknownSettingsPart4BeforeBarcodePrice = settings.UnknownSettingsPart4BeforeBarcodePrice,
            UnknownSettingsPart4BeforeAutoAdjustPluName = settings.UnknownSettingsPart4BeforeAutoAdjustPluName,
            UnknownSettingsPart4BeforeAllowPrintZeroPrice = settings.UnknownSettingsPart4BeforeAllowPrintZeroPrice,
            UnknownSettingsPart4BeforeShowUnit = settings.UnknownSettingsPart4BeforeShowUnit,
            UnknownSettingsPart4Suffix = settings.UnknownSettingsPart4Suffix
        };

        Result response = await WriteSettings(session, request, ct);
        if (response.IsFailure)
        {
            // The write failed, so the scale still uses its previous dot position; prices are
            // encoded to match that instead of the requested multiplier.
            _priceUnitMultiplier = ScaleFactor.GetByCode(settings.PriceDotPosition);
            _logger.LogWarning(
                "Не удалось изменить настройки весов. Будут использоваться текущие настройки");
            return;
        }
        _priceUnitMultiplier = priceUnitMultiplier;
    }

    /// <summary>
    /// Takes the error string only to fit the TapError callback signature; the message is fixed.
    /// </summary>
    private void WarnD1TemplateFailed(string error) =>
        _logger.LogWarning("Не удалось полностью передать шаблон D1 этикетки в весы");

    private void WarnD0TemplateFailed(string error) =>
        _logger.LogWarning("Не удалось полностью передать шаблон D0 этикетки в весы");
}
