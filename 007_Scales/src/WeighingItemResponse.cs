/*
 * Models a weighing reply with a signed quantity, an unsigned price and cost, and an item-type
 * byte, and accepts two extra device error codes.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol;
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

internal class WeighingItemResponse : ShtrihResponse
{
    [ShtrihField(1, ShtrihFieldType.Int16, Title = "Масса или количество")]
    public short Quantity { get; set; }

    [ShtrihField(2, ShtrihFieldType.UInt32, Title = "Цена")]
    public uint Price { get; set; }

    [ShtrihField(3, ShtrihFieldType.UInt32, Title = "Стоимость")]
    public uint Cost { get; set; }

    [ShtrihField(4, ShtrihFieldType.Byte, Title = "Тип товара (0-весовой, 1-штучный)")]
    public byte ItemType { get; set; }

    /// <summary>
    /// Ors the base check with two ResponseCode values, so either code counts as allowed here; the
    /// base is tested first and short-circuits.
    /// </summary>
    protected override bool IsAllowedErrorCode(byte errorCode)
    {
        return base.IsAllowedErrorCode(errorCode)
               || errorCode == ResponseCode.TARE_UNACCEPTABLE_WEIGHT.Code
               || errorCode == ResponseCode.DELTA_TARE_ANALOG_UNEXPECTED.Code;
    }
}
