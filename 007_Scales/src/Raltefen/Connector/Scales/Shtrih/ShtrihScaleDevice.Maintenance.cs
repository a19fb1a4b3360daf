/*
 * Configures a ШТРИХ scale and empties its product database before an upload. ConfigureScale runs
 * a fixed list of protocol calls in the listed order: clock, timeout, function key, display mode,
 * text alignment, currency symbol, logo, then the label mode chosen by templateCode. ClearDatabase
 * sends Reset and then polls the status code until it sees a finished state or ten seconds pass.
 * Both methods need _scaleProtocol to be set by UseSettings first.
 */
using Raltefen.Connector.Domain;
using Raltefen.Connector.Scales.Shtrih.Protocol;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Scales.Shtrih;

public partial class ShtrihScaleDevice
{
    /// <summary>
    /// Настройка весов: часы, режимы, символ валюты, логотип и этикетка
    /// </summary>
    private async Task<Result> ConfigureScale(byte templateCode, ShtrihLabelTemplateSupport templateSupport, CancellationToken ct)
    {
        _logger.LogDebug("Начало настройки весов ШТРИХ");

        // ApplyLabelMode comes last and does nothing when templateCode is 0, so a scale without a
        // custom label still gets every earlier setting.
        var result = await Domain.ResultExtensions.Sequentially(new Func<Task<Result>>[]
        {
            () => _scaleProtocol.SetClock(DateTime.Now, ct),
            () => _scaleProtocol.SetTimeout(DateTime.Now.TimeOfDay, ct),
            () => _scaleProtocol.SetFunctionKey(FunctionKey.Tab, ct),
            () => _scaleProtocol.SetDisplayMode(DisplayMode.Blink, ct),
            () => _scaleProtocol.SetTextAlignment(TextAlignment.Left, 27, ct),
            () => UploadCurrencySymbol(ct),
            () => UploadLogo(ct),
            () => ApplyLabelMode(templateCode, templateSupport, ct),
        });

        if (result.IsSuccess)
            _logger.LogInformation("Настройка весов завершена успешно");

        return result;
    }

    /// <summary>
    /// Очистка базы товаров и ожидание её завершения
    /// </summary>
    private async Task<Result> ClearDatabase(CancellationToken ct)
    {
        _logger.LogDebug("Очистка базы товаров...");

        var clearResult = await _scaleProtocol.Reset(ct);
        if (clearResult.IsFailure)
        {
            return clearResult;
        }

        // With a 200 ms delay before each poll, the 10 s limit allows about 50 status reads.
        var timeout = TimeSpan.FromSeconds(10);
        var timer = System.Diagnostics.Stopwatch.StartNew();

        // Cancellation throws from here or from Task.Delay rather than returning a Result; a
        // failed status read is the only failure after Reset.
        while (timer.Elapsed < timeout)
        {
            ct.ThrowIfCancellationRequested();
            await Task.Delay(200, ct);

            var statusResult = await _scaleProtocol.GetStatusCode(ct);
            if (statusResult.IsFailure)
            {
                return Result.Failure(statusResult.Error);
            }

            var status = statusResult.Value;
            if (status.IsNeutralMode)
            {
                _logger.LogDebug("Очистка базы завершена");
                return Result.Success();
            }

            // This flag and the timeout below are only logged as warnings, and the method still
            // returns success, so the upload goes on.
            if (status.ModeFlagValue8)
            {
                _logger.LogWarning("Ошибка при очистке базы товаров");
                return Result.Success();
            }
        }

        _logger.LogWarning("Тайм-аут ожидания очистки базы");
        return Result.Success();
    }
}
