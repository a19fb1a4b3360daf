/*
 * Builds the HalykPax purchase request. Its data holds the amount as an invariant-culture string,
 * so 1234.5m is sent as "1234.5" whatever the machine's culture. It also holds the
 * printFirstReceipt flag, which is passed through unchanged.
 */
using System.Globalization;
using System.Text.Json.Serialization;
using ELDETEC.POS.Network.Constants.HalykPax;

namespace ELDETEC.POS.Network.Request.HalykPax;

internal class HalykPaxPurchaseRequest : HalykPaxBaseRequest<HalykPaxPurchaseModel>
{
    public HalykPaxPurchaseRequest(decimal amount, bool printFirstReceipt) : base(HalykPaxTaskConstants.PurchaseTask, new HalykPaxPurchaseModel(amount, printFirstReceipt))
    {
    }
}

internal class HalykPaxPurchaseModel
{
    [JsonPropertyName("amount")]
    public string Amount { get; set; }
    [JsonPropertyName("printFirstReceipt")]
    public bool PrintFirstReceipt { get; set; }

    public HalykPaxPurchaseModel(decimal amount, bool printFirstReceipt)
    {
        Amount = amount.ToString(CultureInfo.InvariantCulture);
        PrintFirstReceipt = printFirstReceipt;
    }
}
