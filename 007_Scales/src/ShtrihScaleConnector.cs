using Raltefen.Connector.Scales.Common;
using Raltefen.Connector.Scales.Shtrih.Protocol;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

/// <summary>
/// ENQ/STX протокол диалога с весами Штрих-М по RS232
/// Порядок выполнения:
/// 1. Отправляем ENQ: NAK - устройство готово, ACK - у устройства есть неотправленный ответ (дочитываем и подтверждаем его)
/// 2. Отправляем STX + длина + данные + LRC, ожидаем ACK (без повтора)
/// 3. Отправляем ENQ, получаем ACK, затем STX + длина + данные ответа + LRC, в ответ: outgoing ACK
/// </summary>
internal class ShtrihScaleConnector : ScaleProtocolBase
{
    public ShtrihScaleConnector(
        IScaleConnection connection,
        ILogger<ShtrihScaleConnector> logger,
        string deviceModel,
        int maxRetries = 3,
        int progressUpdateIntervalMs = 100)
        : base(connection, logger, deviceModel, maxRetries, progressUpdateIntervalMs)
    {
    }

    /// <summary>
    /// Runs the three-step exchange described in the class summary. Any failure returns early,
    /// before the final ACK is sent.
    /// </summary>
    protected override async Task<Result<T>> SendCommand<T>(ScaleQueryCommandBase<T> command, CancellationToken ct)
    {
        // Шаг 1: ENQ → NAK (устройство готово) или ACK (есть неотправленный ответ)
        var enqResult = await SendEnqAndWaitAck(ct);
        if (enqResult.IsFailure)
            return Result.Failure<T>(enqResult.Error);

        // ACK means the scale still holds an earlier reply. It must be drained and acknowledged
        // first. Otherwise that stale frame would be read as the answer to the new command.
        if (enqResult.Value == 0x06) // ACK
        {
            // Устройство держит предыдущий ответ: дочитываем и подтверждаем его
            await PushAckBack(ct);
        }

        // Шаг 2: Отправка команды → ACK (без повтора)
        var request = Protocol.Serialize(command);
        var frame = BuildFrame(request, command.LongRequest);

        var writeResult = await Connection.WriteBytes(frame, ct);
        if (writeResult.IsFailure)
            return Result.Failure<T>($"Ошибка отправки команды: {writeResult.Error}");

        // Чтение ACK от весов с таймаутом для чувствительности к NAK
        var ackTimeout = Timeout * 2;  // Таймаут для получения ACK/NAK
        var ackResult = await ReadByte(ct, ackTimeout);
        if (ackResult.IsFailure)
            return Result.Failure<T>($"Не получено подтверждение: {ackResult.Error}");

        // Проверяем на NAK (0x15) - что-то пошло не так
        if (ackResult.Value == 0x15)
            return Result.Failure<T>("Команда отклонена весами (получен NAK)");

        // Проверяем что это ACK (0x06)
        if (ackResult.Value != 0x06)
            return Result.Failure<T>($"Неожиданный ответ: 0x{ackResult.Value:X2}");

        // Шаг 3: Отправка ENQ для получения ответа
        var enqSendResult = await Connection.WriteBytes(new byte[] { 0x05 }, ct);
        if (enqSendResult.IsFailure)
            return Result.Failure<T>($"Ошибка отправки ENQ: {enqSendResult.Error}");

        var responseResult = await ReadResponseAfterAck<T>(command.Code, ct);
        if (responseResult.IsFailure)
            return Result.Failure<T>(responseResult.Error);

        // Отправляем ACK о получении ответа
        await Connection.WriteBytes(new byte[] { 0x06 }, ct);

        return responseResult;
    }

    private byte[] BuildFrame(byte[] data, bool longRequest)
    {
        using var stream = new MemoryStream();
        using var writer = new BinaryWriter(stream);
        writer.Write((byte)0x02); // STX
        // For long requests the length byte is the 0xFF marker instead of the data size. The LRC
        // seed uses the same byte, so the two stay consistent.
        var length = longRequest ? (byte)0xFF : (byte)data.Length;
        writer.Write(length);
        writer.Write(data);
        var lrc = CalculateLrc(data, longRequest);
        writer.Write(lrc);
        return stream.ToArray();
    }

    private static byte CalculateLrc(byte[] data, bool longRequest)
    {
        // The seed is the length byte actually sent, so the LRC covers the length field. For data
        // {0x01, 0x02}: 0x02 ^ 0x01 ^ 0x02 = 0x01.
        byte lrc = longRequest ? (byte)0xFF : (byte)data.Length;
        foreach (var b in data)
        {
            lrc ^= b;
        }
        return lrc;
    }

    private async Task<Result<T>> ReadResponseAfterAck<T>(byte requestCode, CancellationToken ct)
        where T : ShtrihResponse, new()
    {
        // After the ENQ the scale answers ACK, then the reply frame follows.
        var ackResult = await ReadByte(ct, 1000);
        if (ackResult.IsFailure)
            return Result.Failure<T>($"Не получен ACK на запрос ответа: {ackResult.Error}");

        if (ackResult.Value != 0x06)
            return Result.Failure<T>($"Ожидался ACK, получен: 0x{ackResult.Value:X2}");

        var responseResult = await ReadResponse(ct);

        if (responseResult.IsFailure)
            return Result.Failure<T>(responseResult.Error);

        var (code, data) = responseResult.Value;

        // A reply for a different command code means an out-of-step exchange. It is rejected
        // instead of being mapped as this command's result.
        if (code != requestCode)
            return Result.Failure<T>($"Несоответствие кода команды: ожидался 0x{requestCode:X2}, получен 0x{code:X2}");

        // Создаём ответ
        var response = Protocol.Deserialize<T>(data, code);
        Logger.LogDebug("RS232: Получен ответ: ErrorCode={ErrorCode} ({ErrorMessage})",
            response.ErrorCode, response.ErrorMessage);

        return Result.Success(response);
    }

    /// <summary>
    /// Отправка ENQ и ожидание ответа (до 1 секунды)
    /// По протоколу Shtrih-M для ENQ: 1 байт ответа (0x15 = NAK, готов; 0x06 = ACK, есть неотправленный ответ)
    /// </summary>
    private async Task<Result<byte>> SendEnqAndWaitAck(CancellationToken ct)
    {
        var sendResult = await Connection.WriteBytes(new byte[] { 0x05 }, ct);
        if (sendResult.IsFailure)
            return Result.Failure<byte>($"Ошибка отправки ENQ: {sendResult.Error}");

        // Задержка чтения ENQ: 1000 мс
        var enqTimeout = 1000;
        var ackResult = await ReadByte(ct, enqTimeout);
        if (ackResult.IsFailure)
            return Result.Failure<byte>("Нет ответа на ENQ (устройство не отвечает)");

        // Принимаем ACK (0x06) или NAK (0x15)
        if (ackResult.Value != 0x06 && ackResult.Value != 0x15)
            return Result.Failure<byte>($"Неожиданный ответ на ENQ: 0x{ackResult.Value:X2}");

        return ackResult;
    }

    /// <summary>
    /// Чтение ответа: STX + длина + команда + данные + LRC
    /// </summary>
    private async Task<Result<(byte code, byte[] data)>> ReadResponse(CancellationToken ct)
    {
        // STX
        var stxResult = await ReadByte(ct);
        if (stxResult.IsFailure)
            return Result.Failure<(byte, byte[])>($"Не получен STX: {stxResult.Error}");

        if (stxResult.Value != 0x02)
            return Result.Failure<(byte, byte[])>($"Ожидался STX, получен: 0x{stxResult.Value:X2}");

        // Длина (1 байт)
        var lengthResult = await ReadByte(ct);
        if (lengthResult.IsFailure)
            return Result.Failure<(byte, byte[])>("Не удалось прочитать длину ответа");

        int length = lengthResult.Value;
        // The reply LRC is seeded with the length byte, so the length field is covered by the
        // checksum as well as the payload.
        byte calculatedLrc = lengthResult.Value;

        // Если длина = FF, читаем следующие 2 байта как LSB (T3) и MSB (T4)
        if (lengthResult.Value == 0xFF)
        {
            var lsbResult = await ReadByte(ct);
            var msbResult = await ReadByte(ct);

            if (lsbResult.IsFailure || msbResult.IsFailure)
                return Result.Failure<(byte, byte[])>("Не удалось прочитать динамическую длину");

            // Extended length is little-endian: LSB 0x34 and MSB 0x12 give 0x1234 = 4660 bytes.
            length = lsbResult.Value | (msbResult.Value << 8);
            // Both extended length bytes join the checksum, just as the one-byte length does.
            calculatedLrc ^= lsbResult.Value;
            calculatedLrc ^= msbResult.Value;
        }

        // Команда + данные + LRC
        // Читаем: 1 байт команды + (length - 1) байт данных + 1 байт LRC = length + 1
        var dataResult = await Connection.ReadBytes(length + 1, ct);

        if (dataResult.IsFailure)
            return Result.Failure<(byte, byte[])>($"Не удалось прочитать данные ответа: {dataResult.Error}");

        var bytes = dataResult.Value;

        // A short read would make the LRC index below run past the buffer. The check rejects it
        // first.
        if (bytes.Length < length + 1)
            return Result.Failure<(byte, byte[])>("Получено недостаточно данных");

        // Вычисляем ожидаемую LRC
        byte expectedLrc = calculatedLrc;
        for (int i = 0; i < length; i++)
        {
            expectedLrc ^= bytes[i];
        }

        if (expectedLrc != bytes[length])
        {
            Logger.LogWarning("RS232: Ошибка LRC: ожидалось 0x{Expected:X2}, получено 0x{Actual:X2}",
                expectedLrc, bytes[length]);
            return Result.Failure<(byte, byte[])>("Ошибка контрольной суммы LRC");
        }

        // первый байт ответа - это код ответа, остальное - данные
        var code = bytes[0];
        // The payload is everything after the one-byte response code, which is `length - 1` bytes.
        var data = new byte[length - 1];
        if (data.Length > 0)
        {
            Array.Copy(bytes, 1, data, 0, data.Length);
        }

        return Result.Success((code, data));
    }

    /// <summary>
    /// Opens the connection and polls with ENQ. A pending reply is drained here, so the first
    /// command starts from a ready state.
    /// </summary>
    public override async Task<Result<bool>> IsReady(CancellationToken ct)
    {
        var connectResult = await Connection.Connect(ct);
        if (connectResult.IsFailure)
            return Result.Failure<bool>(connectResult.Error);

        // After opening a connection, poll the scale with ENQ.
        var pingResult = await SendEnqAndWaitAck(ct);
        if (pingResult.IsFailure)
            return Result.Failure<bool>(pingResult.Error);

        if (pingResult.Value == 0x06)
        {
            // The device has a pending response: read it and acknowledge it.
            await PushAckBack(ct);
        }

        return Result.Success(true);
    }

    /// <summary>
    /// Drains one pending reply and confirms it. Exceptions are swallowed, so draining never fails
    /// the caller's command or readiness check.
    /// </summary>
    private async Task PushAckBack(CancellationToken ct)
    {
        try
        {
            await ReadResponse(ct);
            await Connection.WriteBytes(new byte[] { 0x06 }, ct);
        }
        catch { }
    }
}
