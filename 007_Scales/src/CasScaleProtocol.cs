/*
 * Runs a request-reply exchange with a scale over an IScaleConnection and turns the reply into a
 * WeightReading. ReadWeightAsync clears the buffers, sends ENQ, expects a single ACK byte, sends
 * DC1 and reads a 15-byte reply, which ProcessResponse parses. Every step returns a Result, and
 * the first failure ends the exchange with its own error text instead of throwing. SetTareAsync
 * and SetZeroAsync each write one ASCII command ending in a tab and read nothing back. The class
 * keeps no state besides its connection and logger.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Scales.Common;
using Microsoft.Extensions.Logging;
using System.Globalization;
using System.Text;

/// <summary>
/// В данном проекте на веса подается не коммуникация с портом весов, а IScaleConnection.Write и IScaleConnection.Read.
/// </summary>
class CasScaleProtocol
{
    // Контролы
    private const byte ENQ = 0x05;
    private const byte ACK = 0x06; // подтверждение
    private const byte DC1 = 0x11; // запрос на вес
    private const byte STX = 0x02; // начало данных
    private const byte ETX = 0x03; // конец данных

    
    /// <summary>
    /// The parsed number is multiplied by this factor before it is stored in WeightGrams, e.g. a
    /// weight field of "1.250" becomes 1250.
    /// </summary>
    private static readonly decimal CONVERT_FACTOR = 1000; // Конвертация грамм в килограмы = 1000

    // Зависимости
    private readonly IScaleConnection _scaleConnection;
    private readonly ILogger<CasScaleProtocol> _logger;

    public CasScaleProtocol(IScaleConnection scaleConnection, ILogger<CasScaleProtocol> logger)
    {
        _scaleConnection = scaleConnection;
        _logger = logger;
        _logger.LogInformation("Инициализирован протокол весов CAS-M");
    }

    public async Task<Result<WeightReading>> ReadWeightAsync(CancellationToken ct)
    {
        // Clearing both buffers first drops leftover bytes from an earlier exchange, which would
        // otherwise be read as the ACK or as part of the reply.
        _scaleConnection.DiscardInOutBuffers();
        var result1 = await _scaleConnection.WriteBytes(new[] { ENQ }, ct); // Отправляем ENQ
        if (result1.IsFailure)
            return Result.Failure<WeightReading>($"Не удалось отправить ENQ: {result1.Error}");
        // Exactly one byte is read as the handshake answer; anything other than ACK ends the
        // exchange before DC1 is sent.
        var resultAck = await _scaleConnection.ReadBytes(bytesCount: 1, ct: ct);
        if (resultAck.IsFailure)
            return Result.Failure<WeightReading>($"Не получен ACK: {resultAck.Error}");
        var ackData = resultAck.Value;
        if (ackData[0] != ACK) 
            return Result.Failure<WeightReading>($"Ожидался ACK (0x06), получено: 0x{ackData[0]:X2}");
        var result2 = await _scaleConnection.WriteBytes(new[] { DC1 }, ct); // Отправляем DC1
        if (result2.IsFailure)
            return Result.Failure<WeightReading>($"Не удалось отправить DC1: {result2.Error}");
        // The reply is always read as a fixed 15 bytes; ProcessResponse then searches for STX
        // inside it instead of assuming it sits at index 0.
        var resultResponse = await _scaleConnection.ReadBytes(bytesCount: 15, ct: ct);
        if (resultResponse.IsFailure)
            return Result.Failure<WeightReading>($"Не получен ответ: {resultResponse.Error}");
        var responseData = resultResponse.Value;

        // A parse failure is passed on unchanged, so the caller sees ProcessResponse's own
        // message.
        var processResponse = ProcessResponse(responseData);
        if (processResponse.IsFailure)
            return Result.Failure<WeightReading>(processResponse.Error);
        return Result.Success(processResponse.Value);
    }

    private Result<WeightReading> ProcessResponse(byte[] responseData)
    {
        // Rejects a short buffer that the connection returned without reporting a failure.
        if (responseData.Length < 15)
        {
            return Result.Failure<WeightReading>($"Недостаточная длина ответа: {responseData.Length} байт");
        }
        // The first 0x02 byte is taken as STX, so an earlier stray 0x02 would shift every field
        // read after it.
        var indexOfSTX = Array.IndexOf(responseData, STX);
        if (indexOfSTX < 0)
        {
            return Result.Failure<WeightReading>("Не найден STX в ответе");
        }
        // Frame layout after STX: stability flag ('S' means stable), a status byte ('-' negative,
        // 'F' fault), then six ASCII weight characters. If STX lies late in the buffer the
        // reply is rejected.
        if (indexOfSTX + 2 >= responseData.Length)
        {
            return Result.Failure<WeightReading>("Неполный ответ после STX");
        }
        var idx = indexOfSTX + 1;
        var isStable = responseData[idx] == (byte)'S';

        // Статус весов
        var statusByte = responseData[idx + 1];
        // Any status byte other than '-' or 'F' counts as a positive reading with no fault.
        var isNegative = statusByte == (byte)'-';
        if (statusByte == (byte)'F')
        {
            return Result.Failure<WeightReading>(
                "Весы сообщили о неисправности (Fault)");
        }

        // Take(6) quietly returns fewer bytes when the frame is cut short, so such a frame is
        // rejected.
        var weightBytes = responseData.Skip(idx + 2).Take(6).ToArray();
        // Example: with STX at index 10 of a 15-byte reply, the weight starts at index 13 and only
        // 2 bytes remain, so the reply passes the earlier STX check but is rejected here.
        if (weightBytes.Length < 6)
        {
            return Result.Failure<WeightReading>("Неполное поле веса в ответе");
        }
        // Trim removes spaces padding the six-character field, so " 1.25 " parses as 1.25.
        var text = Encoding.ASCII.GetString(weightBytes).Trim();

        // The invariant culture makes '.' the decimal separator whatever the machine's locale is.
        if (!decimal.TryParse(
                text,
                NumberStyles.Number,
                CultureInfo.InvariantCulture,
                out var grams))
        {
            return Result.Failure<WeightReading>(
                $"Не удалось распарсить вес: '{text}'");
        }
        if (isNegative)
        {
            // The sign comes from the status byte and is applied only after parsing.
            grams = -grams;
        }
        return Result.Success(new WeightReading() {WeightGrams = grams* CONVERT_FACTOR, IsStable = isStable });


    }

    /// <summary>
    /// Задать выбор тары на весах.
    /// </summary>
    public async Task<Result> SetTareAsync(CancellationToken ct)
    {
        _logger.LogInformation("Установка тары");
        // Success here means only that the write completed, because no answer is read from the
        // scale.
        var cmd = Encoding.ASCII.GetBytes("<TK>\t");
        var res = await _scaleConnection.WriteBytes(cmd, ct);
        if (res.IsFailure)
            return Result.Failure("Не удалось установить тару: " + res.Error);

        return Result.Success();
    }


    /// <summary>
    /// Обнуление тары на весах.
    /// </summary>
    public async Task<Result> SetZeroAsync(CancellationToken ct)
    {
        _logger.LogInformation("Установка нуля");
      
        // Same write-only pattern as SetTareAsync, with the zero command.
        var cmd = Encoding.ASCII.GetBytes("<ZK>\t");
        var res = await _scaleConnection.WriteBytes(cmd, ct);
        if (res.IsFailure)
            return Result.Failure("Не удалось установить ноль: " + res.Error);
        return Result.Success();
    }
}
