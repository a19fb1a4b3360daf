/*
 * Sends framed query commands to a scale over the connection it is given and parses the framed
 * replies. SendCommand serializes a request, wraps it as a start byte, a length and the data, and
 * writes it. ReadResponseAsync then reads the reply header and handles service bytes, BUSY and
 * NAK, reads the payload, checks that the echoed command code matches, and deserializes the
 * remaining bytes. The synchronous flag sets both the start byte and whether a successful reply is
 * acknowledged. IsReady connects and probes the device with ENQ.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using CSharpFunctionalExtensions;
using Raltefen.Connector.Scales.Common;
using Raltefen.Connector.Scales.Shtrih.Protocol;
using Microsoft.Extensions.Logging;

/// <summary>
/// Клиент протокола Штрих для подключения к весам по UDP
/// </summary>
internal class ShtrihProtocolClient : ScaleProtocolBase
{
    /// <summary>
    /// Set once in the constructor. When true, WrapCommand uses start byte 0x03 instead of 0x02,
    /// and SendCommand writes ACK (0x06) after a successful reply.
    /// </summary>
    private readonly bool _useSynchronousProtocol;

    public ShtrihProtocolClient(
        IScaleConnection scaleConnection,
        ILogger<ShtrihProtocolClient> logger,
        string connectionString,
        bool useSynchronousProtocol = false,
        int maxRetries = 3,
        int retryIntervalMs = 100)
        : base(scaleConnection, logger, connectionString, maxRetries, retryIntervalMs)
    {
        _useSynchronousProtocol = useSynchronousProtocol;
    }

    /// <inheritdoc />
    protected override async Task<Result<T>> SendCommand<T>(ScaleQueryCommandBase<T> request, CancellationToken cancellationToken)
    {
        // 1. Send Command
        var requestData = Protocol.Serialize(request);
        var packet = WrapCommand(requestData, request.UseNewFormat); // [STX][LEN][Data]
        
        var sendResult = await Connection.WriteBytes(packet, cancellationToken);
        if (sendResult.IsFailure)
            return Result.Failure<T>($"Ошибка отправки команды: {sendResult.Error}");

        // 2. Read response
        var result = await ReadResponseAsync<T>(request.Code, cancellationToken);
        // ACK goes out only after a reply that parsed and matched; failed replies are not
        // acknowledged.
        if (_useSynchronousProtocol && result.IsSuccess)
            await Connection.WriteBytes([0x06], cancellationToken); // ACK

        return result;
    }

    private async Task<Result<T>> ReadResponseAsync<T>(byte code, CancellationToken cancellationToken) 
        where T : ShtrihResponse, new()
    {
        // 1. Проверяем первый байт (ACK/NAK/BUSY/STX)
        var firstByteResult = await Connection.ReadBytes(2, cancellationToken);
        if (firstByteResult.IsFailure)
            return Result.Failure<T>($"Не удалось прочитать заголовок: {firstByteResult.Error}");

        var firstBytes = firstByteResult.Value;
        if (firstBytes.Length == 1)
        {
            return HandleServiceByte<T>(firstBytes[0]);
        }
        
        // A BUSY byte followed by more data means the device names the host holding it;
        // ReadBusyAsync reads that address.
        if (firstBytes[0] == 0x0B) // BUSY
        {
            return await ReadBusyAsync<T>(cancellationToken);
        }
        
        if (firstBytes[0] == 0x15) // NAK
            return Result.Failure<T>("Команда отклонена (NAK)");
        
        // Start byte 0x03 marks a synchronous reply. It is used only in the debug log and does not
        // change parsing.
        bool isSynchronized = firstBytes[0] == 0x03;
        if (firstBytes[0] != 0x02 && firstBytes[0] != 0x03)
            return Result.Failure<T>($"Неожиданный начальный байт: 0x{firstBytes[0]:X2}");

        // 2. Читаем длину пакета
        int dataLength;
        // A length byte of 0xFF means the real length follows as two little-endian bytes, e.g.
        // 0x10 0x01 gives 0x0110 = 272.
        if (firstBytes[1] == 0xFF)
        {
            var lenResult = await Connection.ReadBytes(2, cancellationToken);
            if (lenResult.IsFailure)
                return Result.Failure<T>($"Не удалось прочитать расширенную длину");
            dataLength = lenResult.Value[0] | (lenResult.Value[1] << 8);
        }
        else
        {
            dataLength = firstBytes[1];
        }
        
        // 3. Читаем пакет данных
        var dataResult = await Connection.ReadBytes(dataLength, cancellationToken);
        if (dataResult.IsFailure)
            return Result.Failure<T>($"Не удалось прочитать данные: {dataResult.Error}");
        
        byte[] packet = dataResult.Value;

        // Проверяем код ответа
        byte responseCode = packet[0];
        if (responseCode != code)
            return Result.Failure<T>($"Несоответствие кода команды: ожидался 0x{code:X2}, получен 0x{responseCode:X2}");
        
        // Drops the leading code byte, e.g. dataLength 5 copies 4 bytes starting at packet offset
        // 1.
        byte[] data = new byte[dataLength - 1];
        if (data.Length > 0)
            Array.Copy(packet, 1, data, 0, data.Length);
        
        // Десериализуем ответ
        var result = Protocol.Deserialize<T>(data, responseCode);
        Logger.LogDebug("UDP: Получен ответ (sync={IsSynchronized}): ErrorCode={ErrorCode} ({ErrorMessage})", 
            isSynchronized, result.ErrorCode, result.ErrorMessage);
        
        return Result.Success(result);
    }

    private static Result<T> HandleServiceByte<T>(byte serviceByte) 
        where T : ShtrihResponse, new()
    {
        // Every case is a failure, because a lone service byte carries no response data; even ACK
        // cannot satisfy a query.
        switch (serviceByte)
        {
            case 0x06: // ACK
                return Result.Failure<T>("Неожиданный ACK");
            case 0x0B: // BUSY
                return Result.Failure<T>("Устройство занято (BUSY)");
            case 0x15: // NAK
                return Result.Failure<T>("Команда отклонена (NAK)");
            default:
                return Result.Failure<T>($"Неожиданный служебный байт: 0x{serviceByte:X2}");
        }
    }

    private async Task<Result<T>> ReadBusyAsync<T>(CancellationToken cancellationToken) 
        where T : ShtrihResponse, new()
    {
        // IP (4 байта) + порт (2 байта) занявшего устройство хоста
        var readResult = await Connection.ReadBytes(6, cancellationToken);
        // A failed or short read still reports BUSY, only without the host details.
        if (readResult.IsSuccess && readResult.Value.Length >= 6)
        {
            byte[] header = readResult.Value;
            // The address bytes come in swapped pairs, e.g. header 168,192,1,10 gives
            // 192.168.10.1.
            string callerIp = $"{header[1]}.{header[0]}.{header[3]}.{header[2]}";
            // The port is little-endian, e.g. 0x90,0x1F gives 0x1F90 = 8080.
            int callerPort = header[4] | (header[5] << 8);

            Logger.LogWarning("UDP: Устройство занято хостом {Host}:{Port}", callerIp, callerPort);
            return Result.Failure<T>($"Устройство занято другим хостом ({callerIp}:{callerPort})");
        }
        
        return Result.Failure<T>("Устройство занято другим хостом");
    }

    private byte[] WrapCommand(byte[] data, bool useNewFormat)
    {
        using var ms = new MemoryStream();
        using var bw = new BinaryWriter(ms);
        
        // STX
        bw.Write(_useSynchronousProtocol ? (byte)0x03 : (byte)0x02);
        
        // Длина (1 байт, или 0xFF + 2 байта)
        if (useNewFormat || data.Length > 255)
        {
            // BinaryWriter writes the ushort little-endian, the same order ReadResponseAsync uses,
            // e.g. 300 bytes become FF 2C 01. Data over 255 bytes always takes this form because
            // one byte cannot hold its length.
            bw.Write((byte)0xFF);
            bw.Write((ushort)data.Length);
        }
        else
        {
            bw.Write((byte)data.Length);
        }
        
        // Данные
        bw.Write(data);
        
        // The frame is [start][length][data] with nothing appended after the data.
        return ms.ToArray();
    }

    /// <inheritdoc />
    public override async Task<Result<bool>> IsReady(CancellationToken cancellationToken)
    {
        // Connecting here lets IsReady be called before any command is sent.
        var connectResult = await Connection.Connect(cancellationToken);
        if (connectResult.IsFailure)
            return Result.Failure<bool>(connectResult.Error);
        
        var enqResult = await Connection.WriteBytes([0x05], cancellationToken); // ENQ
        if (enqResult.IsFailure)
            return Result.Failure<bool>($"Ошибка отправки ENQ: {enqResult.Error}");

        // Waits for one reply byte, passing 1000 as the limit.
        var ackResult = await ReadByte(cancellationToken, 1000);
        
        // A missing reply is not an error; readiness then falls back to whether the connection
        // reports itself connected.
        if (ackResult.IsFailure)
            return Result.Success(Connection.IsConnected);

        // Both ACK and NAK count as ready, since either shows the device is answering.
        if (ackResult.Value == 0x06 || ackResult.Value == 0x15) // ACK or NAK
            return Result.Success(true);
            
        return Result.Success(Connection.IsConnected);
    }
}

/// <summary>
/// Adds no members to ShtrihResponse, so deserializing into it yields only the base response
/// fields.
/// </summary>
internal class ShtrihEmptyResponse : ShtrihResponse { }
