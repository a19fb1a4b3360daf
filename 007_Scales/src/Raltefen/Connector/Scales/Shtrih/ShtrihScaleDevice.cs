/*
 * Drives a ШТРИХ scale through the IShtrihScale protocol object that UseSettings creates. It
 * uploads PLUs, reads weight, and sets tare and zero. UploadPLU reads the device capabilities and
 * validates them before any write. It then picks a template code and runs, in order:
 * configuration, the SetBrightness call, clearing the database, and the batch upload. GetWeight
 * polls the counters until the reading is stable or the timeout runs out.
 */
using Raltefen.Connector.Domain;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Scales.Shtrih.Protocol;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Scales.Shtrih;


public partial class ShtrihScaleDevice : IWeightScale, IScaleDevice, IDisposable, ILabelPrintingScale
{
    private readonly ILogger<ShtrihScaleDevice> _logger;
    private readonly ILoggerFactory _loggerFactory;
    /// <summary>
    /// Null until UseSettings runs. Every other member except Dispose uses it without a null check,
    /// so UseSettings must be called first.
    /// </summary>
    private IShtrihScale? _scaleProtocol;

    /// <summary>
    /// Template text modes sent to the scale: 14 for Full template support, 12 for any other
    /// support level.
    /// </summary>
    private const byte FullTemplateTextMode = 14;
    private const byte LowMemoryTemplateTextMode = 12;
    private const byte WeightSalesMethodCode = 2;
    private const int MaxNameLength = 28;

    public ShtrihScaleDevice(ILogger<ShtrihScaleDevice> logger, ILoggerFactory loggerFactory)
    {
        _logger = logger;
        _loggerFactory = loggerFactory;
    }

    public void UseSettings(ScaleSpecificSettings settings)
    {
        // Any previous protocol object is disposed before it is replaced, so calling UseSettings
        // again does not leave the old connection open.
        _scaleProtocol?.Dispose();
        _scaleProtocol = ScaleServiceFactory.CreateScaleService(settings, "0030", _loggerFactory);
    }


    /// <summary>
    /// Загрузка товаров в весы
    /// </summary>
    /// <param name="records">Товары для загрузки</param>
    /// <param name="roundTotal">true - округлять до грн, false - отображать копейки</param>
    /// <param name="labelTemplate"></param>
    /// <param name="ct">CancellationToken</param>
    /// <returns>Успех/ошибка</returns>
    public async Task<Result> UploadPLU(PriceLookUpRecord[] records, bool roundTotal, ScaleLabelTemplate labelTemplate, CancellationToken ct)
    {
        // An empty list returns success before anything is sent to the scale, so the database is
        // not cleared.
        if (records.Length == 0)
            return Result.Success();

        _logger.LogInformation("Начало загрузки {Count} PLU в весы ШТРИХ", records.Length);

        // This value is passed to SetBrightness: 0 when totals are rounded, 2 when hundredths are
        // shown.
        var clearMode = roundTotal ? (byte)0 : (byte)2;

        // The capabilities are needed both for validation and for choosing the template code and
        // the label setup path.
        var capabilitiesResult = await _scaleProtocol.GetDeviceInfo(ct);
        if (capabilitiesResult.IsFailure)
            return Result.Failure(capabilitiesResult.Error);

        // Валидируем режим кастомной этикетки до любой записи в весы.
        var validationResult = ValidateCapabilities(capabilitiesResult.Value, labelTemplate);
        if (validationResult.IsFailure)
            return validationResult;

        var capabilities = capabilitiesResult.Value;
        var templateCode = GetTemplateCode(labelTemplate, capabilities);

        // Configuration comes before clearing, and clearing comes before the PLU batches.
        var uploadResult = await Domain.ResultExtensions.Sequentially(new Func<Task<Result>>[]
        {
            () => ConfigureScale(templateCode, capabilities.LabelTemplateSupport, ct),
            () => _scaleProtocol.SetBrightness(clearMode, ct),
            () => ClearDatabase(ct),
            () => UploadPluBatches(records, roundTotal, ct),
        });

        if (uploadResult.IsSuccess)
            _logger.LogInformation("Загрузка PLU завершена успешно");

        return uploadResult;
    }

    internal static Result ValidateCapabilities(ShtrihProtocolCapabilities capabilities, ScaleLabelTemplate labelTemplate)
    {
        // Extended PLU support is always required. Custom label support is required only when a
        // non-default template is asked for.
        if (!capabilities.SupportsExtendedPlu)
            return Result.Failure("Расширенный формат PLU не поддерживается протоколом ШТРИХ " + capabilities.ProtocolVersion.ToVersionString());

        if (labelTemplate != default(ScaleLabelTemplate) && !capabilities.SupportsCustomLabel)
            return Result.Failure("Кастомная этикетка Raltefen не поддерживается протоколом ШТРИХ " + capabilities.ProtocolVersion.ToVersionString());

        return Result.Success();
    }

    private static byte GetTemplateCode(ScaleLabelTemplate labelTemplate, ShtrihProtocolCapabilities capabilities)
    {
        // The default template maps to 0, which makes ApplyLabelMode skip label setup.
        if (labelTemplate == default(ScaleLabelTemplate))
            return 0;

        return capabilities.LabelTemplateSupport == ShtrihLabelTemplateSupport.Full
            ? FullTemplateTextMode
            : LowMemoryTemplateTextMode;
    }

    public async Task<Result<Quantity>> GetWeight(TimeSpan stabilityTimeout, CancellationToken ct)
    {
        var pollInterval = TimeSpan.FromMilliseconds(100);
        var timer = System.Diagnostics.Stopwatch.StartNew();
        Quantity latestWeight;

        // A do-while loop, so the counters are read at least once, even with a zero timeout.
        do
        {
            var statusResult = await _scaleProtocol.GetCounters(ct);
            if (statusResult.IsFailure)
                return Result.Failure<Quantity>(statusResult.Error);

            var state = statusResult.Value;

            // These two flags end the poll at once with the overload or measurement error, and no
            // weight is returned.
            if (state.WeighingDeviceFlag64)
            {
                return Result.Failure<Quantity>("Перегрузка весов");
            }

            if (state.WeighingDeviceFlag128)
            {
                return Result.Failure<Quantity>("Ошибка измерения веса");
            }

            latestWeight = new Quantity(state.WeightAsDecimal);

            // This flag counts as a stable reading, and that reading is returned. Otherwise the
            // loop waits 100 ms, so a 1 s timeout gives about ten reads.
            if (state.WeighingDeviceFlag16)
            {
                _logger.LogDebug("Получен стабильный вес: {Weight} г", state.WeightOrQuantity);
                return latestWeight;
            }

            // Task.Delay throws OperationCanceledException when ct is cancelled during the wait.
            await Task.Delay(pollInterval, ct);
        }
        while (!ct.IsCancellationRequested && timer.Elapsed < stabilityTimeout);

        // Таймаут — вернём последний известный вес
        _logger.LogDebug("Тайм-аут стабилизации, возвращаем последний вес: {Weight} г", latestWeight.Value);
        // Once the time runs out, or cancellation is seen at the loop check, the last unstable
        // reading is returned as a success.
        return latestWeight;
    }

    public Task<Result> SetTareWeight(CancellationToken ct)
        => _scaleProtocol.Cancel(ct);

    public Task<Result> SetZeroWeight(CancellationToken ct)
        => _scaleProtocol.Flush(ct);

    public void Dispose()
    {
        // The null check covers a device on which UseSettings was never called.
        _scaleProtocol?.Dispose();
    }
}
