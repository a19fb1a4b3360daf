using ELDETEC.POS.Network.Constants.HalykPax;

namespace ELDETEC.POS.Network.Request.HalykPax;

internal class HalykPaxReversalRequest : HalykPaxBaseRequest<HalykPaxReversalModel>
{
    public HalykPaxReversalRequest(string transactionId, string amount) : base(HalykPaxTaskConstants.ReversalTask, new HalykPaxReversalModel(transactionId, amount))
    {
    }
}
