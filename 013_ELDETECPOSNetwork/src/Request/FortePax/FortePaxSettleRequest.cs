/*
 * A FortePax request carrying only the settle task name, with no data.
 */
using ELDETEC.POS.Network.Constants.FortePax;

namespace ELDETEC.POS.Network.Request.FortePax;

internal class FortePaxSettleRequest : FortePaxBaseRequest
{
    public FortePaxSettleRequest() : base(FortePaxTaskConstants.SettleTask)
    {
    }
}
