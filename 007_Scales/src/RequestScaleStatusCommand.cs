/// <summary>
/// Defines query 0x11 for the full scale status. It expects a 74-byte response, mapped to
/// ScaleStatusResponse.
/// </summary>
internal class RequestScaleStatusCommand : ScaleQueryCommandBase<ScaleStatusResponse>
{
    public override byte CommandCode => 0x11;

    public override string CommandDescription => "Запрос состояния весов";

    /// <summary>
    /// Ожидаемая длина ответа
    /// </summary>
    public override int? ExpectedResponseLength => 74;
}
