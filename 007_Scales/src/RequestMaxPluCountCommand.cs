/// <summary>
/// Defines command 0xD0, which queries the maximum PLU count. The response is expected to be four
/// bytes long and maps to PluLimits.
/// </summary>
internal class RequestMaxPluCountCommand : ShtrihCommand<PluLimits>
{
    public override byte CommandCode => 0xD0;

    public override string CommandDescription => "Запрос макс. количества ПЛУ";

    /// <summary>
    /// Ожидаемая длина ответа
    /// </summary>
    public override int? ExpectedResponseLength => 4;
}
