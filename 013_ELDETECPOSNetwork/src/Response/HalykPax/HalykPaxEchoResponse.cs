/*
 * Echo reply types. The data model is empty, so any reply fields are ignored.
 */
namespace ELDETEC.POS.Network.Response.HalykPax;

internal class HalykPaxEchoResponse : HalykPaxBaseResponse<HalykPaxEchoModel>
{
}

internal class HalykPaxEchoModel
{
}
