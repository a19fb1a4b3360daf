/*
 * Turns domain data into MassaK commands and runs each one over the shared scale connection
 * through a single send-and-receive loop. Each public operation builds either a command object or
 * a MassaKFile wrapped in FileUploadCommand, then hands it to ExecuteCommand. ExecuteCommand
 * writes every frame the command builds, reads back the reply's header, payload and CRC, and lets
 * the command parse the result code and payload. Derived classes supply ReadWeight and may
 * override Tare. The connection is taken in the constructor and disposed along with the client.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Scales.Common;
using Raltefen.Connector.Scales.MassaK;
using Raltefen.Connector.Scales.MassaK.DataContracts.Enums;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

/// <summary> Класс для подключения к весам по протоколу MassaK</summary>
internal abstract class ScaleClientBase : IDisposable
{
    /// <summary> Logger</summary>
    protected readonly ILogger Logger;

    /// <summary> Класс для подключения к весам и отправки комманд</summary>
    private readonly IScaleConnection connection;

    /// <summary> Конструктор класса, задаёт все общие классы для существующих наследников</summary>
    /// <param name="connection"> Класс для подключения к весам и отправки команд</param>
    protected ScaleClientBase(IScaleConnection connection, ILogger logger)
    {
        Logger = logger;
        this.connection = connection;
    }

    /// <inheritdoc/>
    public abstract Task<Result<WeightData>> ReadWeight(CancellationToken cancellationToken);

    #region Layers 

    /// <summary>
    /// Метод для попытки отправки команды и получения ответа от весов
    /// </summary>
    /// <typeparam name="T"> Ожидаемый тип ответа</typeparam>
    /// <param name="fileCommand"> Команда для отправки. Может содержать больше 1 команды</param>
    /// <param name="cancellationToken"> Токен отмены операции</param>
    /// <returns> Тип ответа</returns>
    protected async Task<Result<T>> ExecuteCommand<T>(
        MassaKCommand<T> fileCommand,
        CancellationToken cancellationToken)
    {
        // The log uses the runtime type name, so a derived command class is logged under its own
        // name.
        Logger.LogDebug($"Отправка в весы команды {fileCommand.GetType().Name}");

        // If BuildFrames yields no frames, the loop never runs and this default value is what gets
        // returned.
        T? value = default;

        // Frames go out strictly one at a time: each reply is read in full before the next frame
        // is written. Any failure stops the remaining frames, and only the last frame's parsed
        // value is returned.
        var requests = fileCommand.BuildFrames();
        foreach (var request in requests)
        {
            Result requestResult = await connection.WriteBytes(request.ToBytes(), cancellationToken);
            if (requestResult.IsFailure)
            {
                Logger.LogWarning(requestResult.Error);
                return requestResult.ConvertFailure<T>();
            }

            // The reply starts with a six-byte header. Bytes 3 and 4 hold the length, and byte 5
            // is the result code.
            Result<byte[]> readingHeaderResult = await connection.ReadBytes(6, cancellationToken);
            if (readingHeaderResult.IsFailure)
            {
                Logger.LogWarning($"Чтение Header: {readingHeaderResult.Error}");
                Logger.LogWarning(
                    "Проверьте, что на весах не открыты настройки или нет незавершённых операций");
                return readingHeaderResult.ConvertFailure<T>();
            }

            var header = readingHeaderResult.Value;

            // The range 3..5 takes indices 3 and 4 only.
            var payloadLengthInBytes = header[3..5];
            var resultCode = header[5];
            // The length is read in BitConverter's machine byte order and counts the result code.
            // For example, length bytes 0x05 0x00 on a little-endian machine give 5, so 4 payload
            // bytes are read next.
            ushort payloadLength = BitConverter.ToUInt16(payloadLengthInBytes);
            Result<byte[]> readingPayloadResult =
                await connection.ReadBytes(payloadLength - 1, cancellationToken); // - resultCode length

            if (readingPayloadResult.IsFailure)
            {
                Logger.LogWarning($"Чтение Payload: {readingPayloadResult.Error}");
                return readingPayloadResult.ConvertFailure<T>();
            }

            var payload = readingPayloadResult.Value;

            // The two CRC bytes are read so the next frame's header starts at the right place in
            // the stream. Without this read, they would be taken as the start of the next header.
            // Their value is not passed to the parser.
            var readingCrcResult = await connection.ReadBytes(2, cancellationToken);
            if (readingCrcResult.IsFailure)
            {
                Logger.LogWarning($"Чтение CRC: {readingCrcResult.Error}");
                return readingCrcResult.ConvertFailure<T>();
            }

            // The command decides from the result code and payload whether the reply counts as
            // success.
            var handledResult = fileCommand.ParseResponse(resultCode, payload);
            if (handledResult.IsFailure)
            {
                Logger.LogWarning(handledResult.Error);
                return handledResult;
            }

            value = handledResult.Value;
        }

        Logger.LogDebug("Успешное завершение команды");
        return value;
    }

    #endregion

    /// <inheritdoc />
    public async Task<Result> UploadProducts(
        PriceLookUpRecord[] bufferRecords, DecimalPlaces settings, CancellationToken cancellationToken)
    {
        // Price is multiplied by settings.Divisor and cast to uint, so any fraction left over is
        // cut off. For example, 12.34 with a divisor of 100 gives 1234. Shelf life is sent in
        // minutes, so 3 days gives 4320.
        var records = bufferRecords
            .Select(record => new MeasurementFrame
            {
                Identifier = (UIntValue)(uint)record.PluCode,
                Code = (TextValue)record.Barcode.Value,
                Serial = (UIntValue)(uint)(record.Price * settings.Divisor),
                Total = (UIntValue)(uint)TimeSpan.FromDays(record.ShelfDaysCount).TotalMinutes,
                Status = (ByteValue)(byte)0,
                Unit = (ByteValue)(byte)1,
                Checksum = (ByteValue)(byte)record.Barcode.GetPrefix(),
                Notes = (PrefixedText)GetSubstring(record.Name),
                Footer = (PrefixedText)string.Empty
            })
            .OfType<IRecordSource>()
            .ToArray();

        // FileUploadCommand returns a FileDescriptor. This method reports only success or failure
        // through the non-generic Result.
        var file = new FileUploadCommand(new MassaKFile(MassaKFileType.Products, records, 0));

        return await ExecuteCommand<FileDescriptor>(file, cancellationToken);
    }

    /// <summary>
    /// Names of 250 characters or fewer come back unchanged, and longer ones keep their first 250
    /// characters. A null name throws when its Length is read.
    /// </summary>
    private string GetSubstring(string name)
    {
        var maxNameLength = 250;

        return name.Substring(0, Math.Min(name.Length, maxNameLength));
    }

    /// <inheritdoc />
    public async Task<Result> UploadPluAndBarcodes(
        PriceLookUpRecord[] bufferRecords, CancellationToken cancellationToken)
    {
        // The PLU code fills RecordId and Value directly, and also feeds Code through
        // TruncatedLong with 6. Flags is always five spaces.
        var records = bufferRecords
            .Select(record => new BarcodeRecord
            {
                RecordId = (UIntValue)(uint)record.PluCode,
                Code = new TruncatedLong(record.PluCode, 6),
                Value = (UIntValue)(uint)record.PluCode,
                Flags = (TextValue)"     "
            })
            .OfType<IRecordSource>()
            .ToArray();

        var file = new FileUploadCommand(new MassaKFile(MassaKFileType.PluAndBarcodes, records, 0));

        return await ExecuteCommand<FileDescriptor>(file, cancellationToken);
    }

    /// <inheritdoc />
    public async Task<Result<FileDescriptor>> UploadLabelTemplates(SessionRecord[] records, CancellationToken cancellationToken)
    {
        // Unlike the other uploads, this one passes the FileDescriptor from the reply back to the
        // caller.
        var file = new FileUploadCommand(
            new MassaKFile(MassaKFileType.LabelTemplates, records.OfType<IRecordSource>().ToArray(), 0));

        return await ExecuteCommand<FileDescriptor>(file, cancellationToken);
    }

    /// <inheritdoc />
    public async Task<Result> UploadKeyboardLayouts(PluEntry[] records, CancellationToken cancellationToken)
    {
        // Keyboard layout entries are sent as records as they stand, with no field mapping.
        var file = new MassaKFile(MassaKFileType.KeyboardLayout, records.OfType<IRecordSource>().ToArray(), 0);

        return await ExecuteCommand<FileDescriptor>(new FileUploadCommand(file), cancellationToken);
    }

    /// <inheritdoc />
    public async Task<Result> GetStatus(CancellationToken cancellationToken)
    {
        // Commands typed with VoidResult carry no data back; only success or failure of the reply
        // matters.
        return await ExecuteCommand<VoidResult>(new GetStatusCommand(), cancellationToken);
    }

    /// <inheritdoc />
    public async Task<Result> SetPriceSettings(DecimalPlaces settings, CancellationToken cancellationToken)
    {
        return await ExecuteCommand<VoidResult>(new SetPriceSettingsCommand(settings), cancellationToken);
    }

    /// <inheritdoc />
    public async Task<Result> RequestFileTypes(MassaKFileType[] fileTypes, CancellationToken cancellationToken)
    {
        // The requested file types are passed whole to FileTypeSelectCommand, which builds the
        // frames to send.
        return await ExecuteCommand<VoidResult>(new FileTypeSelectCommand(fileTypes), cancellationToken);
    }

    /// <inheritdoc />
    public async Task<Result> SyncClock(DeviceStatus deviceStatus, CancellationToken cancellationToken)
    {
        // The clock command is built from the given DeviceStatus, not read from the scale here.
        return await ExecuteCommand<VoidResult>(new SyncClockCommand(deviceStatus), cancellationToken);
    }

    /// <inheritdoc />
    public async Task<Result> ShowMessage(BarcodeType type, string text, CancellationToken cancellationToken)
    {
        return await ExecuteCommand<VoidResult>(new ShowMessageCommand(type, text), cancellationToken);
    }

    /// <inheritdoc/>
    public async Task<Result> UploadSettings(CancellationToken cancellationToken)
    {
        // The settings record takes its timestamp from the local clock at call time and fills
        // Label with 36 '0' characters. The other text fields each hold a header built by
        // MassaKFile.BuildHeader for one file type.
        var records = new ConfigFrame
        {
            Timestamp = (DateValue)DateTime.Now,
            Label = (TextValue)new string('0', 36),
            Title = (TextValue)MassaKFile.BuildHeader(MassaKFileType.Products, 0),
            Subtitle = (TextValue)MassaKFile.BuildHeader(MassaKFileType.Operators, 0),
            Note = (TextValue)MassaKFile.BuildHeader(MassaKFileType.Warehouses, 0),
            Vendor = (TextValue)MassaKFile.BuildHeader(MassaKFileType.Contractors, 0),
            Model = (TextValue)MassaKFile.BuildHeader(MassaKFileType.PluAndBarcodes, 0),
            Serial = (TextValue)MassaKFile.BuildHeader(MassaKFileType.LabelTemplates, 0),
            Firmware = (TextValue)MassaKFile.BuildHeader(MassaKFileType.LiteLabelTemplates, 0),
            Owner = (TextValue)MassaKFile.BuildHeader(MassaKFileType.TicketTemplates, 0),
            Location = (TextValue)MassaKFile.BuildHeader(MassaKFileType.Registrations, 0),
        };
        // The single settings record goes out as one file, built with 1 where the other uploads
        // pass 0.
        var file = new MassaKFile(
            MassaKFileType.Settings,
            new IRecordSource[] { records },
            1);

        return await ExecuteCommand<FileDescriptor>(new FileUploadCommand(file), cancellationToken);
    }

    /// <inheritdoc />
    public virtual async Task<Result> Tare(CancellationToken cancellationToken)
    {
        // Tare is virtual, so derived clients can replace this default TareCommand.
        return await ExecuteCommand<VoidResult>(new TareCommand(0u), cancellationToken);
    }

    /// <inheritdoc />
    public async Task<Result> ResetScale(CancellationToken cancellationToken)
    {
        return await ExecuteCommand<VoidResult>(new ResetScaleCommand(0u), cancellationToken);
    }

    /// <inheritdoc />
    public void Dispose()
    {
        // The null-conditional call means disposing does nothing if no connection was given.
        connection?.Dispose();
    }
}
