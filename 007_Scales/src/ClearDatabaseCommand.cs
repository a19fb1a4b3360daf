/// <summary>
/// This wipes both goods and messages at once and expects a reply of 2 bytes.
/// </summary>
internal class ClearDatabaseCommand : ShtrihCommand<ShtrihEmptyResponse>
{
    public override byte CommandCode => 0x18;

    public override string CommandDescription => "Очистить базу товаров и сообщений";

    /// <summary>
    /// Ожидаемая длина ответа
    /// </summary>
    public override int? ExpectedResponseLength => 2;
}
