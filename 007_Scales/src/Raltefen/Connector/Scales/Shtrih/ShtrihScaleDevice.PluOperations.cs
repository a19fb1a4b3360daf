/*
 * Sends product (PLU) records to the scale and sets up the label, logo and currency symbol.
 * UploadPluBatches cuts the records into blocks of six and passes each block to SendPluRecords,
 * which converts each record with ToPluRecord and sends it on its own. It counts accepted records
 * and fails if fewer than all were accepted. It then programs hotkeys for records that have one.
 * ApplyLabelMode picks full or low-memory label setup from the scale's template support, and both
 * paths share the layout from CreateLabelLayout.
 */
using Raltefen.Connector.Domain;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Scales.Shtrih.Protocol;
using Raltefen.Connector.Scales.Shtrih.Protocol.Commands;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;
using System.Drawing;

namespace Raltefen.Connector.Scales.Shtrih;

public partial class ShtrihScaleDevice
{
    #region Hotkeys

    /// <summary>
    /// Настройка горячей клавиши 'напольная клавиатура' на весах для товара
    /// </summary>
    /// <param name="ct">Cancellation token</param>
    /// <returns></returns>
    private async Task ConfigureHotKeysAsync(PriceLookUpRecord[] records, CancellationToken ct)
    {
        // Only records with a HotKey are programmed, so a batch with none returns at once.
        var hotKeyRecords = records
            .Where(r => r.HotKey.HasValue)
            .ToArray();
        if (hotKeyRecords.Length == 0)
        {
            return;
        }

        _logger.LogDebug("Настройка {Count} горячих клавиш", hotKeyRecords.Length);

        // Keys are programmed in ascending key order, and each one binds to the barcode without
        // its prefix.
        foreach (var record in hotKeyRecords.OrderBy(r => r.HotKey))
        {
            ct.ThrowIfCancellationRequested();

            var result = await _scaleProtocol.ProgramHotkey((byte)record.HotKey.Value, HotkeyFunctionCode.ProductCode, record.Barcode.WithoutPrefix(), ct);
            if (result.IsFailure)
            {
                _logger.LogWarning("Ошибка настройки горячей клавиши {HotKey} для PLU {PluNumber}: {Error}",
                    record.HotKey, record.PluCode, result.Error);
                // The first failure stops the remaining keys, but it is only logged, because this
                // method returns no Result and cannot fail the upload.
                break;
            }
        }
    }

    #endregion

    /// <summary>
    /// Загрузка товаров блоками по 6 записей
    /// </summary>
    private async Task<Result> UploadPluBatches(PriceLookUpRecord[] records, bool roundTotal, CancellationToken ct)
    {
        var totalRecords = records.Length;
        var processed = 0;

        // For example, 14 records give batches starting at 0, 6 and 12, logged as records 1-6,
        // 7-12 and 13-14.
        var batchSize = 6;
        for (var batchStart = 0; batchStart < totalRecords; batchStart += batchSize)
        {
            ct.ThrowIfCancellationRequested();

            // Skip and Take make the last batch shorter when the count is not a multiple of six.
            var batch = records.Skip(batchStart).Take(batchSize).ToArray();
            var batchResult = await SendPluRecords(batch, roundTotal, ct);

            if (batchResult.IsFailure)
            {
                _logger.LogError("Ошибка загрузки блока PLU (записи {From}-{To}): {Error}",
                    batchStart + 1, batchStart + batch.Length, batchResult.Error);
                // A failed batch is logged and skipped without adding to processed, so later
                // batches still run and the final count shows the loss.
                continue;
            }

            // SendPluRecords reports 0 when the whole batch was accepted. Any other value is read
            // as the PLU code the scale rejected.
            if (batchResult.Value != 0)
            {
                _logger.LogWarning("Ошибка загрузки блока PLU (записи {From}-{To}): Ошибочный PLU: {IncorrectPlu}",
                    batchStart + 1, batchStart + batch.Length, batchResult.Value);
                // The index of the rejected PLU within the batch equals the number of records
                // before it, and only those are counted as processed.
                var find = Array.FindIndex(batch, x => x.PluCode == batchResult.Value);
                processed += find;
            }
            else
            {
                processed += batch.Length;
                _logger.LogDebug("Загружено {Processed} из {Total} PLU", processed, totalRecords);
            }
        }

        // Hotkeys are programmed after all batches, even when some batches failed.
        await ConfigureHotKeysAsync(records, ct);
        _logger.LogInformation("Успешно загружено {Count} PLU на весы", totalRecords);


        // For example, 14 records with the middle batch failing give processed 8 and a failure
        // message of "8 из 14".
        if (processed < totalRecords)
        {
            return Result.Failure(
                $"В процессе экспорта некоторые товары не были приняты весами. Успешно экспортировано: {processed} из {totalRecords}");
        }

        return Result.Success();
    }


    /// <summary>
    /// Загрузка товаров блоком
    /// </summary>
    private async Task<Result<ushort>> SendPluRecords(PriceLookUpRecord[] plus, bool roundTotal, CancellationToken token)
    {
        // Every record is converted up front, and then the records are sent one by one. The first
        // send error ends the batch and returns its error as a Result<ushort>.
        var records = plus.Select(plu => ToPluRecord(plu, roundTotal)).ToList();

        // Загружаем записи по одной
        foreach (var record in records)
        {
            var setResult = await _scaleProtocol.SetBarcodeType(record, token);
            if (setResult.IsFailure)
                return setResult.ConvertFailure<ushort>();
        }
        // Success always reports 0, which the caller treats as "no rejected PLU".
        return Result.Success((ushort)0);
    }

    /// <summary>
    /// Конвертация PriceLookUpRecord → ScaleInfo для весов ШТРИХ
    /// </summary>
    private ScaleInfo ToPluRecord(PriceLookUpRecord plu, bool roundTotal)
    {
        // With roundTotal false the price goes from whole units to hundredths: 123.45 becomes
        // 12345. With true it is only rounded: 123.45 becomes 123.
        var totalKopecks = (int)Math.Round(plu.Price * (roundTotal ? 1 : 100));
        var (nameMain, nameSecond) = SplitName(plu.Name, MaxNameLength);

        // The computed price goes into Weight, the PLU code into Revision, the barcode without its
        // prefix into Quantity and the shelf days into Price. The remaining fields get fixed zero,
        // empty or minimum values.
        var record = new ScaleInfo
        {
            Revision = (ushort)plu.PluCode,
            Quantity = plu.Barcode.WithoutPrefix(),
            Title = nameMain,
            Subtitle = nameSecond,
            Weight = totalKopecks,
            Price = plu.ShelfDaysCount,
            PackDate = DateTime.MinValue,
            Tare = 0,
            ShelfLife = 0,
            Channel = WeightSalesMethodCode,
            Scale = 0,
            Mode = 0,
            Plu = 0,
            IsActive = false,
            Level = 0,
            Message = string.Empty,
        };

        return record;
    }

    /// <summary>
    /// Загрузка логотипа на весы
    /// </summary>
    private async Task<Result> UploadLogo(CancellationToken ct)
    {
        // The embedded monochrome image is decoded into a Bitmap and sent with argument 2. Both
        // usings keep the stream and bitmap alive until the awaited call finishes.
        using var logoStream = new MemoryStream(Resources.LogoMonochrome64x48);
        using var logoImage = new Bitmap(logoStream);
        return await _scaleProtocol.PrintBitmap(2, logoImage, ct);
    }

    /// <summary>
    /// Загрузка символа валюты на весы
    /// </summary>
    private async Task<Result> UploadCurrencySymbol(CancellationToken ct)
    {
        using var tengeStream = new MemoryStream(Resources.Tenge12x24);
        using var tengeImage = new Bitmap(tengeStream);
        // The currency symbol image is sent the same way as the logo, but through
        // PrintLabelPreview with argument 1.
        return await _scaleProtocol.PrintLabelPreview(1, tengeImage, ct);
    }


    /// <summary>
    /// Применяет режим кастомной этикетки в зависимости от поддержки шаблонов весами.
    /// </summary>
    private Task<Result> ApplyLabelMode(byte labelTemplate,
        ShtrihLabelTemplateSupport labelTemplateSupport, CancellationToken ct)
    {
        // A code of 0 comes from GetTemplateCode for the default template and means no custom
        // label is set up.
        if (labelTemplate == 0)
            return Task.FromResult(Result.Success());
        // Scales with Full template support get the complete label setup. All others get only the
        // mode and the layout.
        return labelTemplateSupport == ShtrihLabelTemplateSupport.Full
            ? SetupCustomLabelAsync(labelTemplate, ct)
            : SetupLowMemoryLabelAsync(labelTemplate, ct);
    }

    /// <summary>
    /// Полная настройка кастомной этикетки: формат, параметры, дополнительные параметры, шрифты и текст.
    /// </summary>
    private Task<Result> SetupCustomLabelAsync(byte textTemplate, CancellationToken ct)
    {
        // After the mode and the shared layout, the full path also sends the extra label
        // parameters (barcode check line and text 1 position), the font numbers per field, and an
        // empty text for text slot 1.
        return Domain.ResultExtensions.Sequentially(new Func<Task<Result>>[]
        {
            () => _scaleProtocol.SetMode(textTemplate, ct),
            () => _scaleProtocol.SetPrintMode(CreateLabelLayout(textTemplate), ct),
            () => _scaleProtocol.SetZone(new SetLabelExtraParameters
            {
                LabelFormat = textTemplate,
                BarcodeCheckLinePrint = 1,
                Text1Position = new ShtrihPoint(28, 27),
            }, ct),
            () => _scaleProtocol.SetMeasureUnit(new SetLabelFontsCommand
            {
                LabelFormat = textTemplate,
                ProductNameFontNumber = 5,
                ShopNameFontNumber = 5,
                WeightFontNumber = 3,
                TareFontNumber = 1,
                PriceFontNumber = 5,
                CostFontNumber = 6,
            }, ct),
            () => _scaleProtocol.SetLabelText(1, "", ct),
        });
    }

    /// <summary>
    /// Low-memory setup sends only the mode and the shared layout, with no extra parameters, fonts
    /// or text.
    /// </summary>
    private Task<Result> SetupLowMemoryLabelAsync(byte textTemplate, CancellationToken ct)
    {
        return Domain.ResultExtensions.Sequentially(new Func<Task<Result>>[]
        {
            () => _scaleProtocol.SetMode(textTemplate, ct),
            () => _scaleProtocol.SetPrintMode(CreateLabelLayout(textTemplate), ct),
        });
    }

    /// <summary>
    /// Builds one fixed layout for the given label format, with paper length 40 and fixed positions
    /// for each label field. The full and low-memory paths both use it.
    /// </summary>
    private static WriteLabelParameters CreateLabelLayout(byte textTemplate)
    {
        return new WriteLabelParameters
        {
            LabelFormat = textTemplate,
            PaperLength = 40,
            BarcodePosition = new ShtrihBarcodePosition(0, 17, 27),
            GoodsNamePosition = new ShtrihPoint(6, 3),
            StoreNamePosition = new ShtrihPoint(6, 33),
            DatePosition = new ShtrihPoint(0, 12),
            TimePosition = new ShtrihPoint(0, 14),
            ExpiryDatePosition = new ShtrihPoint(11, 12),
            WeightPosition = new ShtrihPoint(43, 14),
            TarePosition = new ShtrihPoint(42, 18),
            PricePosition = new ShtrihPoint(28, 24),
            CostPosition = new ShtrihPoint(41, 21),
            PackedCaptionPosition = new ShtrihPoint(0, 10),
            UseByCaptionPosition = new ShtrihPoint(11, 10),
            WeightCaptionPosition = new ShtrihPoint(48, 12),
            CostCaptionPosition = new ShtrihPoint(43, 27),
            Graphic2Position = new ShtrihPoint(47, 32),
            RectTopLeftPosition = new ShtrihPoint(40, 21),
            RectBottomRightPosition = new ShtrihPoint(53, 26),
        };
    }

    /// <summary>
    /// Разбивает длинное название на две строки по maxLength символов (ШТРИХ: TradeName/TradeName2).
    /// </summary>
    private static (string Main, string Second) SplitName(string name, int maxLength)
    {
        if (string.IsNullOrEmpty(name))
            return (string.Empty, string.Empty);

        if (name.Length <= maxLength)
            return (name, string.Empty);

        // The search for a space runs backwards from index maxLength-1. For a 35-character name
        // with a space at index 20, main gets the first 20 characters and second the remaining 14.
        var breakPoint = name.LastIndexOf(' ', Math.Min(maxLength, name.Length) - 1);
        // If there is no space, or only one at index 0, the name is cut hard at maxLength.
        if (breakPoint <= 0)
            breakPoint = maxLength;

        var main = name[..breakPoint].TrimEnd();
        var second = name[breakPoint..].TrimStart();

        // The second line is cut to maxLength, so any text past the two lines is dropped.
        if (second.Length > maxLength)
            second = second[..maxLength];

        return (main, second);
    }
}
