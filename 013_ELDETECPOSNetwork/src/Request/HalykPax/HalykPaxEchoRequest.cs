/*
 * A HalykPax request carrying only the echo task name, with no data.
 */
using ELDETEC.POS.Network.Constants.HalykPax;

namespace ELDETEC.POS.Network.Request.HalykPax;

internal class HalykPaxEchoRequest : HalykPaxBaseRequest
{
    public HalykPaxEchoRequest() : base(HalykPaxTaskConstants.EchoTask)
    {
    }
}
