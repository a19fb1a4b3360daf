/*
 * Abstract base for talking to a ШТРИХ-М scale. Each public operation builds a command object,
 * usually stamps it with the stored password, and sends it through SendWithRetry. SendWithRetry
 * opens the connection, calls the transport that subclasses supply through SendCommand, and
 * repeats failed attempts with a pause between them. Failures come back as
 * CSharpFunctionalExtensions Result values and are logged as warnings rather than thrown, but
 * cancellation does propagate. The device's protocol version is fetched on first need, turned into
 * device info and cached, and PLU writes use that cache to choose a version-specific command.
 * Bitmap uploads accept only 1-bit images, which are converted to bytes and sent in numbered
 * 100-byte blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Scales.Common;
using Raltefen.Connector.Scales.Shtrih.Protocol;
using Raltefen.Connector.Scales.Shtrih.Protocol.Commands;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

/// <summary>
///     Базовый класс для работы с весами ШТРИХ-М
/// </summary>
internal abstract class ScaleProtocolBase : IShtrihScale, IDisposable
{
    /// <summary>
    /// Upper bound for WriteRecords: a list with 0 items or more than 6 items is rejected before
    /// anything is sent.
    /// </summary>
    private const int MaxPluPerBlock = 6;
    /// <summary>
    /// Every LoadGraphicImage command built by PrintBitmap carries a buffer of exactly this many
    /// bytes. UploadImageBlock rejects anything longer.
    /// </summary>
    private const int ImageBlockSize = 100;
    /// <summary>
    /// Limit, in bytes, on the converted monochrome data in PrintBitmap. With 100-byte blocks, an
    /// image is therefore split into at most 4 blocks.
    /// </summary>
    private const int MaxImageSize = 400;

    /// <summary>
    /// Shared by every command of this instance. SendWithRetry calls Connect before each command,
    /// and Dispose disposes this connection.
    /// </summary>
    protected readonly IScaleConnection Connection;
    protected readonly ShtrihResponseSerializer Protocol;
    protected readonly ILogger Logger;
    /// <summary>
    /// Copied into each command that has a Password property. The type query, mode and status
    /// requests, tare and zero commands are built without it.
    /// </summary>
    protected readonly string Password;
    /// <summary>
    /// Total number of attempts, counting the first one, not extra retries: with the default of 3 a
    /// command is sent at most three times. A value below 1 means SendWithRetry connects, sends
    /// nothing, and returns the "attempts exceeded" failure.
    /// </summary>
    private readonly int maxRetries;
    /// <summary>
    /// Null until EnsureProtocolVersion succeeds once; after that it answers every later request
    /// without contacting the scale. A failed detection leaves it null, so the next call tries
    /// again.
    /// </summary>
    private IShtrihDeviceInfo? deviceInfo;
    /// <summary>
    /// Milliseconds. It is the default wait for ReadByte and half the pause between retry attempts:
    /// the default 100 gives a 200 ms pause.
    /// </summary>
    protected readonly int Timeout;

    protected ScaleProtocolBase(
        IScaleConnection connection,
        ILogger logger,
        string password,
        int maxRetries = 3,
        int timeout = 100)
    {
        // The constructor does no I/O; the connection is opened later, in SendWithRetry.
        Connection = connection;
        Protocol = new ShtrihResponseSerializer();
        Logger = logger;
        Password = password;
        this.maxRetries = maxRetries;
        Timeout = timeout;
    }

    //===========================================================================
    // БАЗОВЫЕ МЕТОДЫ
    //===========================================================================

    /// <summary>
    ///     Отправить команду весам и получить ответ
    /// </summary>
    protected abstract Task<Result<T>> SendCommand<T>(
        ScaleQueryCommandBase<T> command,
        CancellationToken cancellationToken)
        where T : ShtrihResponse, new();

    /// <summary>
    ///     Готовность весов
    /// </summary>
    public abstract Task<Result<bool>> IsReady(CancellationToken cancellationToken);

    /// <summary>
    ///     Выполнить команду с автоматическими повторами
    /// </summary>
    private async Task<Result<T>> SendWithRetry<T>(
        ScaleQueryCommandBase<T> command,
        CancellationToken cancellationToken)
        where T : ShtrihResponse, new()
    {
        Logger.LogDebug("Отправка команды {CommandName} (0x{CommandCode:X2})", command.CommandDescription, command.CommandCode);

        // Connect runs before every command, not just the first. A connection failure returns at
        // once and does not use up retry attempts.
        var connectResult = await Connection.Connect(cancellationToken);
        if (connectResult.IsFailure)
        {
            return Result.Failure<T>("Не удалось подключиться к весам: " + connectResult.Error);
        }

        // Attempts are counted from 1 so that they compare directly with maxRetries and read
        // naturally in the log messages.
        for (var attempt = 1; attempt <= maxRetries; attempt++)
        {
            try
            {
                var result = await SendCommand(command, cancellationToken);
                if (result.IsSuccess)
                {
                    // A success at the transport level can still carry a device-reported error. If
                    // HasValidData is false, it becomes a failure with the response's ErrorMessage
                    // and is returned without retrying.
                    return result.Value.HasValidData ? result : Result.Failure<T>(result.Value.ErrorMessage);
                }

                // On the last attempt the transport failure is returned unchanged, with no further
                // pause.
                if (attempt >= maxRetries)
                {
                    return result;
                }

                Logger.LogWarning("Попытка {Attempt}/{MaxRetries} не удалась: {Error}. Повторяем...", attempt, maxRetries, result.Error);
                // The delay observes the token, so cancelling during the pause throws
                // OperationCanceledException to the caller instead of starting another attempt.
                await Task.Delay(Timeout * 2, cancellationToken);
            }
            catch (OperationCanceledException)
            {
                // Rethrown so that cancellation is not caught by the general handler below and
                // treated as a retryable failure.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is retried like a failed result. Only the final attempt's
                // exception is turned into a failure carrying its message.
                if (attempt >= maxRetries)
                {
                    Logger.LogWarning(ex, "Ошибка при выполнении команды {CommandName}", command.CommandDescription);
                    return Result.Failure<T>("Ошибка выполнения команды: " + ex.Message);
                }

                Logger.LogWarning(ex, "Попытка {Attempt}/{MaxRetries} вызвала исключение. Повторяем...", attempt, maxRetries);
                await Task.Delay(Timeout * 2, cancellationToken);
            }
        }

        // Reached only when maxRetries is below 1, because the final attempt always returns from
        // inside the loop.
        return Result.Failure<T>("Превышено количество попыток");
    }

    /// <summary>
    ///     Получить версию протокола весов
    /// </summary>
    public async Task<Result<ShtrihProtocolVersion>> GetProtocolVersion(CancellationToken cancellationToken)
    {
        // The device type query is sent without a password. The protocol version is read from its
        // DeviceInfoResponse.
        var result = await SendWithRetry<DeviceInfoResponse>(new GetDeviceTypeCommand(), cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка получения версии протокола ШТРИХ: {Error}", result.Error);
            return Result.Failure<ShtrihProtocolVersion>(result.Error);
        }

        return Result.Success(result.Value.GetProtocolVersion());
    }

    /// <summary>
    ///     Получить сведения об устройстве
    /// </summary>
    public async Task<Result<ShtrihProtocolCapabilities>> GetDeviceInfo(CancellationToken cancellationToken)
    {
        // On the first call this sends the device type query through GetProtocolVersion; later
        // calls are answered from the cached deviceInfo.
        var infoResult = await EnsureProtocolVersion(cancellationToken);
        if (infoResult.IsFailure)
        {
            return Result.Failure<ShtrihProtocolCapabilities>(infoResult.Error);
        }

        return Result.Success(infoResult.Value.Info);
    }

    //===========================================================================
    // ВСПОМОГАТЕЛЬНЫЕ МЕТОДЫ
    //===========================================================================

    /// <summary>
    ///     Определить версию протокола весов
    /// </summary>
    private async Task<Result<IShtrihDeviceInfo>> EnsureProtocolVersion(CancellationToken cancellationToken)
    {
        // Cached device info is reused, so the version is requested from the scale at most once
        // per successful detection.
        if (deviceInfo != null)
        {
            return Result.Success(deviceInfo);
        }

        var versionResult = await GetProtocolVersion(cancellationToken);
        if (versionResult.IsFailure)
        {
            return Result.Failure<IShtrihDeviceInfo>("Не удалось определить версию протокола ШТРИХ: " + versionResult.Error);
        }

        // The factory maps the version to a device-info object. It is cached only here, after
        // success, so a failed attempt does not leave a stale value behind.
        var info = ShtrihProtocolFactory.Create(versionResult.Value);
        deviceInfo = info;
        Logger.LogInformation("Определена версия протокола ШТРИХ: {ProtocolVersion}", versionResult.Value);
        return Result.Success(info);
    }

    /// <summary>
    ///     Чтение байта с ожиданием
    /// </summary>
    protected async Task<Result<byte>> ReadByte(CancellationToken cancellationToken, int? timeoutMs = null)
    {
        // When timeoutMs is null, the instance Timeout is used. For example, ReadByte(ct) waits
        // 100 ms with the default settings.
        var effectiveTimeout = timeoutMs ?? Timeout;
        // The linked source cancels on either the caller's token or the timer. The using statement
        // disposes it, and its timer, when the method exits.
        using var timeoutSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
        timeoutSource.CancelAfter(effectiveTimeout);

        try
        {
            var readResult = await Connection.ReadBytes(1, timeoutSource.Token);
            if (readResult.IsFailure)
            {
                return Result.Failure<byte>(readResult.Error);
            }

            // A successful read that returns no bytes is reported as a failure rather than
            // indexing into an empty array.
            if (readResult.Value.Length == 0)
            {
                return Result.Failure<byte>("Не получено данных");
            }

            return Result.Success(readResult.Value[0]);
        }
        catch (OperationCanceledException) when (!cancellationToken.IsCancellationRequested)
        {
            return Result.Failure<byte>("Тайм-аут ожидания байта");
        }
    }

    //===========================================================================
    // УПРАВЛЕНИЕ ШТРИХКОДОМ
    //===========================================================================

    /// <summary>
    ///     Установить структуру ШК
    /// </summary>
    public async Task<Result> SetFunctionKey(FunctionKey structure, CancellationToken cancellationToken)
    {
        // Sends a SetBarcodeStructure command carrying the given structure and the stored
        // password.
        var command = new SetBarcodeStructure
        {
            Password = Password,
            Structure = structure
        };
        var result = await SendWithRetry(command, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка установки структуры ШК: {Error}", result.Error);
        }

        // The Result<T> is converted implicitly to a non-generic Result, which drops the response
        // value; a failure keeps its error text.
        return result;
    }

    /// <summary>
    ///     Установить тип префикса ШК
    /// </summary>
    public async Task<Result> SetDisplayMode(DisplayMode prefixType, CancellationToken cancellationToken)
    {
        // Sends a SetBarcodePrefixType command carrying the given prefix type.
        var command = new SetBarcodePrefixType
        {
            Password = Password,
            PrefixType = prefixType
        };
        var result = await SendWithRetry(command, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка установки типа префикса ШК: {Error}", result.Error);
        }

        return result;
    }

    /// <summary>
    ///     Установить значение префикса ШК
    /// </summary>
    public async Task<Result> SetTextAlignment(TextAlignment kind, byte value, CancellationToken cancellationToken)
    {
        // Sends a SetBarcodePrefix command carrying a kind and a one-byte value.
        var command = new SetBarcodePrefix
        {
            Password = Password,
            Kind = kind,
            Value = value
        };
        var result = await SendWithRetry(command, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка установки префикса ШК: {Error}", result.Error);
        }

        return result;
    }

    //===========================================================================
    // ОБЩИЕ НАСТРОЙКИ
    //===========================================================================

    /// <summary>
    ///     Установить печатаемые поля
    /// </summary>
    public async Task<Result> SetStatusFlags(StatusFlags printableFields, CancellationToken cancellationToken)
    {
        // Sends a WritePrintableFields command carrying the given flags as the printable fields.
        var command = new WritePrintableFields
        {
            Password = Password,
            PrintableFields = printableFields
        };
        var result = await SendWithRetry(command, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка установки печатаемых полей: {Error}", result.Error);
        }

        return result;
    }

    /// <summary>
    ///     Установить дату
    /// </summary>
    public async Task<Result> SetClock(DateTime? date, CancellationToken cancellationToken)
    {
        // The nullable date is passed to the command unchanged; this method does no conversion.
        var command = new SetDate
        {
            Password = Password,
            Date = date
        };
        var result = await SendWithRetry(command, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка установки даты: {Error}", result.Error);
            return Result.Failure(result.Error);
        }

        return Result.Success();
    }

    /// <summary>
    ///     Установить время
    /// </summary>
    public async Task<Result> SetTimeout(TimeSpan time, CancellationToken cancellationToken)
    {
        // Sends a WriteTime command with the TimeSpan as given.
        var command = new WriteTime
        {
            Password = Password,
            Time = time
        };
        var result = await SendWithRetry(command, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка установки времени: {Error}", result.Error);
            return Result.Failure(result.Error);
        }

        return Result.Success();
    }

    /// <summary>
    ///     Установить положение десятичной точки
    /// </summary>
    public async Task<Result> SetBrightness(byte decimalPointPosition, CancellationToken cancellationToken)
    {
        // Sends a WriteDecimalPointPosition command; the byte is passed through without a range
        // check here.
        var command = new WriteDecimalPointPosition
        {
            Password = Password,
            DecimalPointPosition = decimalPointPosition
        };
        var result = await SendWithRetry(command, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка установки положения точки: {Error}", result.Error);
            return Result.Failure(result.Error);
        }

        return Result.Success();
    }

    /// <summary>
    ///     Установить значение клавиши быстрого доступа
    /// </summary>
    public async Task<Result> ProgramHotkey(
        byte keyNumber,
        HotkeyFunctionCode functionCode,
        int value,
        CancellationToken cancellationToken)
    {
        // The enum function code is narrowed to a byte for the command. The int value is passed
        // through unchanged.
        var command = new SetQuickKeyValue
        {
            Password = Password,
            KeyNumber = keyNumber,
            FunctionCode = (byte)functionCode,
            Value = value
        };
        var result = await SendWithRetry(command, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка записи значения клавиши быстрого доступа {Key}: {Error}", keyNumber, result.Error);
            return Result.Failure(result.Error);
        }

        return Result.Success();
    }

    //===========================================================================
    // УПРАВЛЕНИЕ ЭТИКЕТКАМИ
    //===========================================================================

    /// <summary>
    ///     Установить формат этикетки
    /// </summary>
    public async Task<Result> SetMode(byte labelFormat, CancellationToken cancellationToken)
    {
        var command = new SetLabelFormatCommand
        {
            Password = Password,
            LabelFormat = labelFormat
        };
        var result = await SendWithRetry(command, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка установки формата этикетки: {Error}", result.Error);
            return Result.Failure(result.Error);
        }

        return Result.Success();
    }

    /// <summary>
    ///     Установить параметры этикетки
    /// </summary>
    public async Task<Result> SetPrintMode(WriteLabelParameters parameters, CancellationToken cancellationToken)
    {
        // Writes the stored password into the caller's parameters object, replacing any password
        // already set on it, before sending that same object.
        parameters.Password = Password;
        var result = await SendWithRetry(parameters, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка установки параметров этикетки: {Error}", result.Error);
            return Result.Failure(result.Error);
        }

        return Result.Success();
    }

    /// <summary>
    ///     Установить дополнительные параметры этикетки
    /// </summary>
    public async Task<Result> SetZone(SetLabelExtraParameters parameters, CancellationToken cancellationToken)
    {
        // Like SetPrintMode, this changes the caller's object by setting its Password before the
        // send.
        parameters.Password = Password;
        var result = await SendWithRetry(parameters, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка установки дополнительных параметров этикетки: {Error}", result.Error);
            return Result.Failure(result.Error);
        }

        return Result.Success();
    }

    /// <summary>
    ///     Установить шрифты элементов этикетки
    /// </summary>
    public async Task<Result> SetMeasureUnit(SetLabelFontsCommand fonts, CancellationToken cancellationToken)
    {
        // The caller's fonts command is given the stored password and then sent as it is.
        fonts.Password = Password;
        var result = await SendWithRetry(fonts, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка установки шрифтов элементов этикетки: {Error}", result.Error);
            return Result.Failure(result.Error);
        }

        return Result.Success();
    }

    /// <summary>
    ///     Записать пользовательский текст
    /// </summary>
    public async Task<Result> SetLabelText(byte number, string text, CancellationToken cancellationToken)
    {
        // Sends a SetUserTextValue command with the text slot number and its string.
        var command = new SetUserTextValue
        {
            Password = Password,
            Number = number,
            Text = text
        };
        var result = await SendWithRetry(command, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка записи пользовательского текста {TextNumber}: {Error}", number, result.Error);
            return Result.Failure(result.Error);
        }

        return Result.Success();
    }

    //===========================================================================
    // ГРАФИКА
    //===========================================================================

    /// <summary>
    ///     Загрузить блок графического изображения (до 100 байт)
    /// </summary>
    public async Task<Result> UploadImageBlock(
        byte imageNumber,
        byte horizontalSize,
        byte verticalSize,
        byte blockNumber,
        byte[] data,
        CancellationToken cancellationToken)
    {
        // Only an upper bound is checked: blocks shorter than 100 bytes, including empty ones, are
        // passed on to the command.
        if (data.Length > ImageBlockSize)
        {
            return Result.Failure("Размер блока данных должен быть 100 байт");
        }

        var command = new LoadGraphicImage
        {
            Password = Password,
            ImageNumber = imageNumber,
            HorizontalSize = horizontalSize,
            VerticalSize = verticalSize,
            BlockNumber = blockNumber,
            DataBlock = data
        };
        var result = await SendWithRetry(command, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка загрузки графического изображения: {Error}", result.Error);
            return Result.Failure(result.Error);
        }

        return Result.Success();
    }

    /// <summary>
    ///     Загрузить монохромное изображение блоками по 100 байт
    /// </summary>
    public async Task<Result> PrintBitmap(byte imageNumber, Bitmap bitmap, CancellationToken cancellationToken)
    {
        if (bitmap is null)
        {
            return Result.Failure("Битмап не может быть null");
        }

        // Other pixel formats are rejected rather than converted, so callers must supply 1-bit
        // indexed bitmaps.
        if (bitmap.PixelFormat != PixelFormat.Format1bppIndexed)
        {
            Logger.LogWarning("Изображение должно быть монохромным (Format1bppIndexed). Формат: {Format}", bitmap.PixelFormat);
            return Result.Failure("Изображение должно быть монохромным (1 бит на пиксель)");
        }

        var data = BitmapConverter.ToMonochromeBytes(bitmap);
        var size = data.Length;
        // The limit applies to the converted byte data, not to the pixel dimensions.
        if (size > MaxImageSize)
        {
            Logger.LogWarning("Размер изображения превышает максимальный (400 байт). Размер: {Size}", size);
            return Result.Failure($"Размер изображения превышает максимальный (400 байт): {size} байт");
        }

        // Both sizes are rounded up to whole 8-pixel units. For a 20×20 bitmap, (20+7)/8 gives 3
        // for each.
        var horizontalSize = (byte)((bitmap.Width + 7) / 8);
        var verticalSize = (byte)((bitmap.Height + 7) / 8);
        // Block numbering starts at 1 and goes up by one for each block sent.
        byte blockNumber = 1;

        // Example: 250 bytes of data gives offsets 0, 100 and 200, so blocks 1, 2 and 3 carry 100,
        // 100 and 50 bytes. The third block's remaining 50 bytes stay zero, because a new byte
        // array starts zeroed.
        for (var offset = 0; offset < size; offset += ImageBlockSize)
        {
            var block = new byte[ImageBlockSize];
            var length = Math.Min(ImageBlockSize, size - offset);
            Array.Copy(data, offset, block, 0, length);

            var result = await UploadImageBlock(imageNumber, horizontalSize, verticalSize, blockNumber, block, cancellationToken);
            if (result.IsFailure)
            {
                Logger.LogWarning("Ошибка загрузки блока {BlockNumber} изображения {ImageNumber}: {Error}", blockNumber, imageNumber, result.Error);
                // Stops at the first failed block. Blocks already uploaded are not withdrawn.
                return result;
            }

            blockNumber++;
        }

        // blockNumber has already moved one past the last block sent, so blockNumber - 1 is the
        // block count. Empty data sends nothing and reports 0 blocks.
        Logger.LogInformation("Изображение {ImageNumber} загружено успешно ({Blocks} блоков, {Size} байт)", imageNumber, blockNumber - 1, size);
        return Result.Success();
    }

    //===========================================================================
    // ОПЕРАЦИИ ПАМЯТИ
    //===========================================================================

    /// <summary>
    ///     Очистить базу сведений о товарах
    /// </summary>
    public async Task<Result> Reset(CancellationToken cancellationToken)
    {
        // The clear command is sent with the password and takes no other data.
        var command = new ClearDatabaseCommand
        {
            Password = Password
        };
        var result = await SendWithRetry(command, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка очистки базы: {Error}", result.Error);
            return Result.Failure(result.Error);
        }

        return Result.Success();
    }

    /// <summary>
    ///     Записать PLU
    /// </summary>
    public async Task<Result> SetBarcodeType(ScaleInfo plu, CancellationToken cancellationToken)
    {
        // PLU writing depends on the detected protocol version, so this may first query the scale
        // for its device type.
        var infoResult = await EnsureProtocolVersion(cancellationToken);
        if (infoResult.IsFailure)
        {
            return Result.Failure(infoResult.Error);
        }

        // Fetch builds the version-specific command from the password and the PLU data. If it
        // fails, the method returns before anything is sent.
        var commandResult = infoResult.Value.Fetch(Password, plu);
        if (commandResult.IsFailure)
        {
            return Result.Failure(commandResult.Error);
        }

        var result = await SendWithRetry(commandResult.Value, cancellationToken);
        if (result.IsFailure)
        {
            // The value logged as the PLU number is plu.Revision.
            Logger.LogWarning("Ошибка записи PLU {PluNumber}: {Error}", plu.Revision, result.Error);
            return Result.Failure(result.Error);
        }

        return Result.Success();
    }

    /// <summary>
    ///     Записать блок PLU
    /// </summary>
    public async Task<Result<ushort>> WriteRecords(
        List<WritePluBlockExtended.PluItem> items,
        CancellationToken cancellationToken)
    {
        // Both checks run before any connection is made, so bad input never reaches the scale.
        if (items.Count == 0)
        {
            return Result.Failure<ushort>("Список ПЛУ не может быть пустым");
        }

        if (items.Count > MaxPluPerBlock)
        {
            return Result.Failure<ushort>($"Максимальное количество ПЛУ в блоке - {MaxPluPerBlock}");
        }

        // The cast to byte cannot lose information here, because the count is already limited to 1
        // through 6.
        var command = new WritePluBlockExtended
        {
            Password = Password,
            PluCount = (byte)items.Count,
            PluItems = items
        };
        var result = await SendWithRetry(command, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка записи блока PLU: {Error}", result.Error);
            return Result.Failure<ushort>(result.Error);
        }

        var response = result.Value;
        // The value logged, and returned to the caller, is LastRecordedPluNumber from the device
        // response.
        Logger.LogInformation("Блок из {Count} ПЛУ записан. Первый неуспешный номер ПЛУ: {IncorrectPlu}", items.Count, response.LastRecordedPluNumber);
        return Result.Success<ushort>(response.LastRecordedPluNumber);
    }

    //===========================================================================
    // СОСТОЯНИЕ ВЕСОВ
    //===========================================================================

    /// <summary>
    ///     Получить режим весов
    /// </summary>
    public async Task<Result<ScaleModeResponse>> GetStatusCode(CancellationToken cancellationToken)
    {
        // The mode request is sent without a password. The whole response object is returned to
        // the caller.
        var result = await SendWithRetry(new RequestScaleModeCommand(), cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка получения режима весов: {Error}", result.Error);
            return Result.Failure<ScaleModeResponse>(result.Error);
        }

        return Result.Success(result.Value);
    }

    /// <summary>
    ///     Получить состояние весового устройства
    /// </summary>
    public async Task<Result<ScaleDeviceStatusResponse>> GetCounters(CancellationToken cancellationToken)
    {
        // Unlike the mode and status requests, this status query carries the password.
        var command = new RequestScaleDeviceStatusCommand
        {
            Password = Password
        };
        var result = await SendWithRetry(command, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка получения состояния весового устройства: {Error}", result.Error);
            return Result.Failure<ScaleDeviceStatusResponse>(result.Error);
        }

        return Result.Success(result.Value);
    }

    /// <summary>
    ///     Получить состояние весов
    /// </summary>
    public async Task<Result<ScaleStatusResponse>> GetSettings(CancellationToken cancellationToken)
    {
        var result = await SendWithRetry(new RequestScaleStatusCommand(), cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка получения состояния весов: {Error}", result.Error);
            return Result.Failure<ScaleStatusResponse>(result.Error);
        }

        return Result.Success(result.Value);
    }

    /// <summary>
    ///     Получить максимальное количество PLU
    /// </summary>
    public async Task<Result<ushort>> ReadErrorCode(CancellationToken cancellationToken)
    {
        // Only the MaxPluCount field of the response is returned to the caller.
        var command = new RequestMaxPluCountCommand
        {
            Password = Password
        };
        var result = await SendWithRetry(command, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка получения макс. количества PLU: {Error}", result.Error);
            return Result.Failure<ushort>(result.Error);
        }

        return Result.Success<ushort>(result.Value.MaxPluCount);
    }

    /// <summary>
    ///     Установить тару
    /// </summary>
    public async Task<Result> Cancel(CancellationToken cancellationToken)
    {
        // Sends SetTareByWeighing with no password or parameters.
        var result = await SendWithRetry(new SetTareByWeighing(), cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка установки тары: {Error}", result.Error);
            return Result.Failure(result.Error);
        }

        return result;
    }

    /// <summary>
    ///     Установить ноль
    /// </summary>
    public async Task<Result> Flush(CancellationToken cancellationToken)
    {
        // Sends ZeroScale with no password or parameters. A success is converted to a non-generic
        // Result.
        var result = await SendWithRetry(new ZeroScale(), cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка установки нуля: {Error}", result.Error);
            return Result.Failure(result.Error);
        }

        return result;
    }

    //===========================================================================
    // СИМВОЛЫ ВАЛЮТЫ
    //===========================================================================

    /// <summary>
    ///     Загрузить графическое изображение символа валюты для экрана
    /// </summary>
    public async Task<Result> PrintLabel(byte symbolNumber, Bitmap bitmap, CancellationToken cancellationToken)
    {
        if (bitmap is null)
        {
            return Result.Failure("Битмап не может быть null");
        }

        if (bitmap.PixelFormat != PixelFormat.Format1bppIndexed)
        {
            Logger.LogWarning("Изображение должно быть монохромным (Format1bppIndexed). Формат: {Format}", bitmap.PixelFormat);
            return Result.Failure("Изображение должно быть монохромным (1 бит на пиксель)");
        }

        // Unlike PrintBitmap, there is no size limit and no block splitting here; the whole
        // converted image goes in a single command.
        var data = BitmapConverter.ToMonochromeBytes(bitmap);
        // SymbolSize holds the data length cast to a byte, so it matches the data only while the
        // length stays within 0 to 255.
        var command = new LoadDisplayCurrencySymbols
        {
            Password = Password,
            SymbolNumber = symbolNumber,
            SymbolSize = (byte)data.Length,
            GraphicData = data
        };
        var result = await SendWithRetry(command, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка загрузки символа валюты для экрана: {Error}", result.Error);
        }

        return result;
    }

    /// <summary>
    ///     Загрузить графическое изображение символа валюты для печати
    /// </summary>
    public async Task<Result> PrintLabelPreview(byte symbolNumber, Bitmap bitmap, CancellationToken cancellationToken)
    {
        if (bitmap is null)
        {
            return Result.Failure("Битмап не может быть null");
        }

        if (bitmap.PixelFormat != PixelFormat.Format1bppIndexed)
        {
            Logger.LogWarning("Изображение должно быть монохромным (Format1bppIndexed). Формат: {Format}", bitmap.PixelFormat);
            return Result.Failure("Изображение должно быть монохромным (1 бит на пиксель)");
        }

        // Follows the same path as PrintLabel but sends a LoadPrintCurrencySymbols command instead
        // of LoadDisplayCurrencySymbols.
        var data = BitmapConverter.ToMonochromeBytes(bitmap);
        var command = new LoadPrintCurrencySymbols
        {
            Password = Password,
            SymbolNumber = symbolNumber,
            SymbolSize = (byte)data.Length,
            GraphicData = data
        };
        var result = await SendWithRetry(command, cancellationToken);
        if (result.IsFailure)
        {
            Logger.LogWarning("Ошибка загрузки символа валюты для печати: {Error}", result.Error);
        }

        return result;
    }

    /// <summary>
    /// Virtual so that subclasses can release their own resources. The base version disposes the
    /// connection passed to the constructor, so the connection must not be used after this call.
    /// </summary>
    public virtual void Dispose()
    {
        Connection.Dispose();
    }
}
