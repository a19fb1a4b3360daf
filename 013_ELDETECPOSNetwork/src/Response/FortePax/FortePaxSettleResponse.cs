namespace ELDETEC.POS.Network.Response.FortePax;

internal class FortePaxSettleResponse : FortePaxBaseResponse<FortePaxSettleModel>
{
}
