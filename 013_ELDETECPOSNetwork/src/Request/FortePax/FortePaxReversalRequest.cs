/*
 * Builds the FortePax reversal request, with the transaction id under "transId" and the amount
 * under "amount". As with refund, the amount is passed through as a caller-formatted string rather
 * than converted from a decimal.
 */
using System.Text.Json.Serialization;
using ELDETEC.POS.Network.Constants.FortePax;

namespace ELDETEC.POS.Network.Request.FortePax;

internal class FortePaxReversalRequest : FortePaxBaseRequest<FortePaxReversalModel>
{
    public FortePaxReversalRequest(string transactionId, string amount) : base(FortePaxTaskConstants.ReversalTask, new FortePaxReversalModel(transactionId, amount))
    {
    }
}

internal class FortePaxReversalModel
{
    [JsonPropertyName("transId")]
    public string TransactionId { get; set; }
    [JsonPropertyName("amount")]
    public string Amount { get; set; }

    public FortePaxReversalModel(string transactionId, string amount)
    {
        TransactionId = transactionId;
        Amount = amount;
    }
}
