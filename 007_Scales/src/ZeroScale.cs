/*
 * Sets the scale to zero; its only field is a special password at index 0, kept in the inherited
 * ResultCode.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

internal class ZeroScale : ShtrihResultResponse<ShtrihEmptyResponse>
{
    public override byte CommandCode => 0x30;
    public override string Description => "Установить ноль весов";
    public override int? ResponseLength => 2;

    [ShtrihField(0, ShtrihFieldType.Password, Title = "Специальный пароль")]
    public string SpecialPassword { get => ResultCode; set => ResultCode = value; }
}
