/*
 * Builds the HalykPax refund request. The payload is written in property declaration order
 * (tagRRN, method, printFirstReceipt, amount, bonusAmount, xlsId), not in constructor parameter
 * order. Amount and bonusAmount are caller-formatted strings. When the request is sent through
 * PosRequestProvider.PostAsync, whose options skip nulls, a null bonusAmount or xlsId is left out
 * of the JSON entirely.
 */
using System.Text.Json.Serialization;
using ELDETEC.POS.Network.Constants.HalykPax;

namespace ELDETEC.POS.Network.Request.HalykPax;

internal class HalykPaxRefundRequest : HalykPaxBaseRequest<HalykPaxRefundModel>
{
    public HalykPaxRefundRequest(string tagRRN, int method, string amount, string bonusAmount, long? xlsId, bool printFirstReceipt)
        : base(HalykPaxTaskConstants.RefundTask, new HalykPaxRefundModel(tagRRN, method, amount, bonusAmount, xlsId, printFirstReceipt))
    {
    }
}

internal class HalykPaxRefundModel
{
    [JsonPropertyName("tagRRN")]
    public string TagRRN { get; set; }
    [JsonPropertyName("method")]
    public int Method { get; set; }
    [JsonPropertyName("printFirstReceipt")]
    public bool PrintFirstReceipt { get; set; }
    [JsonPropertyName("amount")]
    public string Amount { get; set; }
    [JsonPropertyName("bonusAmount")]
    public string BonusAmount { get; set; }
    [JsonPropertyName("xlsId")]
    public long? XlsId { get; set; }

    public HalykPaxRefundModel(string tagRRN, int method, string amount, string bonusAmount, long? xlsId, bool printFirstReceipt)
    {
        TagRRN = tagRRN;
        Method = method;
        Amount = amount;
        BonusAmount = bonusAmount;
        XlsId = xlsId;
        PrintFirstReceipt = printFirstReceipt;
    }
}
