/*
 * Builds the HalykPax reversal request. The value the request constructor receives as
 * transactionId is stored in TagRRN and written under the "tagRRN" key. The amount is passed
 * through as a caller-formatted string.
 */
using System.Text.Json.Serialization;
using ELDETEC.POS.Network.Constants.HalykPax;

namespace ELDETEC.POS.Network.Request.HalykPax;

internal class HalykPaxReversalRequest : HalykPaxBaseRequest<HalykPaxReversalModel>
{
    public HalykPaxReversalRequest(string transactionId, string amount) : base(HalykPaxTaskConstants.ReversalTask, new HalykPaxReversalModel(transactionId, amount))
    {
    }
}

internal class HalykPaxReversalModel
{
    [JsonPropertyName("tagRRN")]
    public string TagRRN { get; set; }
    [JsonPropertyName("amount")]
    public string Amount { get; set; }

    public HalykPaxReversalModel(string tagRRN, string amount)
    {
        TagRRN = tagRRN;
        Amount = amount;
    }
}
