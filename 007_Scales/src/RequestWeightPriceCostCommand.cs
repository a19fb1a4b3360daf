/// <summary>
/// Defines command 0x39, which requests weight, price and cost together. The twelve-byte response
/// maps to WeighingItemResponse.
/// </summary>
internal class RequestWeightPriceCostCommand : ShtrihCommand<WeighingItemResponse>
{
    public override byte CommandCode => 0x39;

    public override string CommandDescription => "Запрос массы, цены и стоимости";

    /// <summary>
    /// Ожидаемая длина ответа
    /// </summary>
    public override int? ExpectedResponseLength => 12;
}
