/*
 * A FortePax request carrying only the echo task name, with no data payload.
 */
using ELDETEC.POS.Network.Constants.FortePax;

namespace ELDETEC.POS.Network.Request.FortePax;

internal class FortePaxEchoRequest : FortePaxBaseRequest
{
    public FortePaxEchoRequest() : base(FortePaxTaskConstants.EchoTask)
    {
    }
}
