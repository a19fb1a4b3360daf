/*
 * Requests a status reading with code 160 and an empty payload. Only reply 16 carries data, which
 * is read as a weight and two single-value fields. Codes 9, 23, 24, 25 and 40 map to fixed failure
 * texts: not in weighing mode, no link, load at power-on, scale faulty, command error. Any other
 * code is reported as unknown.
 */
using CSharpFunctionalExtensions;

internal class ReadStatusRequest : MassaKCommand<ReadStatusRequest.StatusReading>
{
  public override byte Code => 160;

  public override CommandFrame[] BuildFrames() => new CommandFrame[1]
  {
    new CommandFrame(this.Code, Array.Empty<byte>())
  };

  public override Result<ReadStatusRequest.StatusReading> ParseResponse(byte code, byte[] bytes)
  {
    switch (code)
    {
      case 16:
        // Any exception thrown while reading the reply becomes a failure carrying its message, so
        // a malformed reply never escapes as an exception.
        try
        {
          // C# runs initializers in written order. Weight, then Division, then Stable must
          // therefore match the reply's byte layout, or every field is read from the wrong offset.
          using (ResponseReader buffer = new ResponseReader(bytes))
            return Result.Success<ReadStatusRequest.StatusReading>(new ReadStatusRequest.StatusReading()
            {
              NetWeight = buffer.ReadWeight(),
              Division = buffer.ReadDecimalValue(),
              Stable = buffer.ReadDecimalValue()
            });
        }
        catch (Exception ex)
        {
          return Result.Failure<ReadStatusRequest.StatusReading>("Ошибка десериализации ответа: " + ex.Message);
        }
      case 9:
        return Result.Failure<ReadStatusRequest.StatusReading>("Весы не в режиме взвешивания");
      case 23:
        return Result.Failure<ReadStatusRequest.StatusReading>("Нет связи с весами");
      case 24:
        return Result.Failure<ReadStatusRequest.StatusReading>("Установлена нагрузка на платформу при включении весов");
      case 25:
        return Result.Failure<ReadStatusRequest.StatusReading>("Весы неисправны");
      case 40:
        return Result.Failure<ReadStatusRequest.StatusReading>("Ошибка выполнения команды. Проверьте что на весах не было нагрузки при включении и попробуйте повторить взвешивание");
      default:
        return Result.Failure<ReadStatusRequest.StatusReading>(string.Format("Неизвестный ответ от весов: {0}", (object) code));
    }
  }

  /// <summary>
  /// The parsed status reply, holding the value wrappers exactly as ResponseReader returned them.
  /// </summary>
  internal record StatusReading
  {
    public IntValue NetWeight { get; init; }

    public ByteValue Division { get; init; }

    public ByteValue Stable { get; init; }
  }
}
