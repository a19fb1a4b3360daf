/*
 * Requests a weight reading with code 35 and an empty payload. Only reply 36 carries data, read in
 * sequence as a weight, four single-value fields and a tare weight. Codes 9, 23, 24, 25 and 40 map
 * to fixed failure texts, and any other code is reported as unknown.
 */
using CSharpFunctionalExtensions;

internal class WeightRequest : MassaKCommand<WeightRequest.WeightReading>
{
  public override byte Code => 35;

  public override CommandFrame[] BuildFrames() => new CommandFrame[1]
  {
    new CommandFrame(this.Code, Array.Empty<byte>())
  };

  public override Result<WeightRequest.WeightReading> ParseResponse(byte code, byte[] bytes)
  {
    switch (code)
    {
      case 36:
        // Exceptions raised while reading any of the six fields become a failure carrying the
        // exception message instead of propagating to the caller.
        try
        {
          // Initializers run in written order, so Weight, Division, Stable, Net, Zero and Tare are
          // read at consecutive offsets. Reordering them here changes which bytes each field gets.
          using (ResponseReader buffer = new ResponseReader(bytes))
            return Result.Success<WeightRequest.WeightReading>(new WeightRequest.WeightReading()
            {
              Weight = buffer.ReadWeight(),
              Division = buffer.ReadDecimalValue(),
              Stable = buffer.ReadDecimalValue(),
              Net = buffer.ReadDecimalValue(),
              Zero = buffer.ReadDecimalValue(),
              Tare = buffer.ReadWeight()
            });
        }
        catch (Exception ex)
        {
          return Result.Failure<WeightRequest.WeightReading>("Ошибка десериализации ответа: " + ex.Message);
        }
      case 9:
        return Result.Failure<WeightRequest.WeightReading>("Весы не в режиме взвешивания");
      case 23:
        return Result.Failure<WeightRequest.WeightReading>("Нет связи с весами");
      case 24:
        return Result.Failure<WeightRequest.WeightReading>("Установлена нагрузка на платформу при включении весов");
      case 25:
        return Result.Failure<WeightRequest.WeightReading>("Весы неисправны");
      case 40:
        return Result.Failure<WeightRequest.WeightReading>("Ошибка выполнения команды. Проверьте что на весах не было нагрузки при включении и попробуйте повторить взвешивание");
      default:
        return Result.Failure<WeightRequest.WeightReading>(string.Format("Неизвестный ответ от весов: {0}", (object) code));
    }
  }

  /// <summary>
  /// The parsed weight reply, keeping each wrapper as ResponseReader returned it, with two weight
  /// values around four single-value fields.
  /// </summary>
  internal record WeightReading
  {
    public IntValue Weight { get; init; }

    public ByteValue Division { get; init; }

    public ByteValue Stable { get; init; }

    public ByteValue Net { get; init; }

    public ByteValue Zero { get; init; }

    public IntValue Tare { get; init; }
  }
}
