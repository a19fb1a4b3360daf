/// <summary>
/// Defines query 0x12 for the current scale mode. It expects a five-byte response, mapped to
/// ScaleModeResponse.
/// </summary>
internal class RequestScaleModeCommand : ScaleQueryCommandBase<ScaleModeResponse>
{
    public override byte CommandCode => 0x12;

    public override string CommandDescription => "Запрос текущего режима весов";

    /// <summary>
    /// Ожидаемая длина ответа
    /// </summary>
    public override int? ExpectedResponseLength => 5;
}
