/*
 * Sets tare by weighing; its only field is a special password at index 0, kept in the inherited
 * ResultCode.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

internal class SetTareByWeighing : ShtrihResultResponse<ShtrihEmptyResponse>
{
    public override byte CommandCode => 0x31;
    public override string Description => "Задать массу тары взвешиванием";
    public override int? ResponseLength => 2;

    [ShtrihField(0, ShtrihFieldType.Password, Title = "Специальный пароль")]
    public string SpecialPassword { get => ResultCode; set => ResultCode = value; }
}
