/*
 * Builds the FortePax refund request, whose data carries the transaction id under "transId" and
 * the amount. The amount is taken as a string already, so its format is whatever the caller
 * passes, with no culture conversion here.
 */
using System.Text.Json.Serialization;
using ELDETEC.POS.Network.Constants.FortePax;

namespace ELDETEC.POS.Network.Request.FortePax;

internal class FortePaxRefundRequest : FortePaxBaseRequest<FortePaxRefundModel>
{
    public FortePaxRefundRequest(string transactionId, string amount) : base(FortePaxTaskConstants.RefundTask, new FortePaxRefundModel(transactionId, amount))
    {
    }
}

internal class FortePaxRefundModel
{
    [JsonPropertyName("transId")]
    public string TransactionId { get; set; }
    [JsonPropertyName("amount")]
    public string Amount { get; set; }

    public FortePaxRefundModel(string transactionId, string amount)
    {
        TransactionId = transactionId;
        Amount = amount;
    }
}
