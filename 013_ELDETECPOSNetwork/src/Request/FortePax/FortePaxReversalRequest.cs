using ELDETEC.POS.Network.Constants.FortePax;

namespace ELDETEC.POS.Network.Request.FortePax;

internal class FortePaxReversalRequest : FortePaxBaseRequest<FortePaxReversalModel>
{
    public FortePaxReversalRequest(string transactionId, string amount) : base(FortePaxTaskConstants.ReversalTask, new FortePaxReversalModel(transactionId, amount))
    {
    }
}
