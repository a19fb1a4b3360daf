/// <summary>
/// Defines command 0x38, which requests the weight. It expects a three-byte response, read into
/// WeightInGramsResponse.
/// </summary>
internal class RequestWeightCommand : ShtrihCommand<WeightInGramsResponse>
{
    public override byte CommandCode => 0x38;

    public override string CommandDescription => "Запрос массы";

    /// <summary>
    /// Ожидаемая длина ответа
    /// </summary>
    public override int? ExpectedResponseLength => 3;
}
