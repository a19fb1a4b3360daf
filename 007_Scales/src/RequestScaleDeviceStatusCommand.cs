/// <summary>
/// Defines command 0x3A, which requests the weighing device state. It expects an eight-byte
/// response, parsed as ScaleDeviceStatusResponse.
/// </summary>
internal class RequestScaleDeviceStatusCommand : ShtrihCommand<ScaleDeviceStatusResponse>
{
    public override byte CommandCode => 0x3A;

    public override string CommandDescription => "Запрос состояния весового устройства";

    /// <summary>
    /// Ожидаемая длина ответа
    /// </summary>
    public override int? ExpectedResponseLength => 8;
}
