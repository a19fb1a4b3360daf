/// <summary>
/// Defines command 0x7E, which reads the printable fields. It expects a three-byte response, mapped
/// to PrintableFieldsResponse.
/// </summary>
internal class GetPrintableFieldsCommand : ShtrihCommand<PrintableFieldsResponse>
{
    public override byte CommandCode => 0x7E;

    public override string CommandDescription => "Получить печатаемые поля";

    /// <summary>
    /// Ожидаемая длина ответа
    /// </summary>
    public override int? ExpectedResponseLength => 3;
}
