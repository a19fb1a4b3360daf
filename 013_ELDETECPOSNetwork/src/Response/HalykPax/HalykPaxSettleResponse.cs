namespace ELDETEC.POS.Network.Response.HalykPax;

internal class HalykPaxSettleResponse : HalykPaxBaseResponse<HalykPaxSettleModel>
{
}
