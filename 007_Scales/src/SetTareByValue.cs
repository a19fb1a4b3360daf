/*
 * Sets the scale's tare weight from a given value, using a special password at field index 0 and
 * the tare in grams at index 1.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

internal class SetTareByValue : ShtrihResultResponse<ShtrihEmptyResponse>
{
    public override byte CommandCode => 0x32;
    public override string Description => "Задать массу тары значением";
    public override int? ResponseLength => 2;

    [ShtrihField(0, ShtrihFieldType.Password, Title = "Специальный пароль")]
    public new string ResultCode { get => base.ResultCode; set => base.ResultCode = value; }

    [ShtrihField(1, ShtrihFieldType.Int16, Title = "Масса тары (г)")]
    public short TareWeight { get; set; }
}
