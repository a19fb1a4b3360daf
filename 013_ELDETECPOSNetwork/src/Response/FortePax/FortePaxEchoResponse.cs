/*
 * Echo reply types. The data model is empty, so any fields the reply contains are ignored.
 */
namespace ELDETEC.POS.Network.Response.FortePax;

internal class FortePaxEchoResponse : FortePaxBaseResponse<FortePaxEchoModel>
{
}

internal class FortePaxEchoModel
{
}
