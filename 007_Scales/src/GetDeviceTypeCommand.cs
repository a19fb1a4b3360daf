/// <summary>
/// Defines query 0xFC for the device type, answered by DeviceInfoResponse. It sets the expected
/// response length to null rather than to a fixed count.
/// </summary>
internal class GetDeviceTypeCommand : ScaleQueryCommandBase<DeviceInfoResponse>
{
    public override byte CommandCode => 0xFC;

    public override string CommandDescription => "Получить тип устройства";

    /// <summary>
    /// Ожидаемая длина ответа
    /// </summary>
    public override int? ExpectedResponseLength => null;
}
