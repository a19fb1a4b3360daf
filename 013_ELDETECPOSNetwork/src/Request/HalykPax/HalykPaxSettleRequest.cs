/*
 * A HalykPax request carrying only the settle task name, with no data.
 */
using ELDETEC.POS.Network.Constants.HalykPax;

namespace ELDETEC.POS.Network.Request.HalykPax;

internal class HalykPaxSettleRequest : HalykPaxBaseRequest
{
    public HalykPaxSettleRequest() : base(HalykPaxTaskConstants.SettleTask)
    {
    }
}
