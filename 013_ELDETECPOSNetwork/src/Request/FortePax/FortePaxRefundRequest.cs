using ELDETEC.POS.Network.Constants.FortePax;

namespace ELDETEC.POS.Network.Request.FortePax;

internal class FortePaxRefundRequest : FortePaxBaseRequest<FortePaxRefundModel>
{
    public FortePaxRefundRequest(string transactionId, string amount) : base(FortePaxTaskConstants.RefundTask, new FortePaxRefundModel(transactionId, amount))
    {
    }
}
