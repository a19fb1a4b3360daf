/*
 * Builds the FortePax purchase request. Its data payload holds the amount as an invariant-culture
 * string, so 1234.5m is sent as "1234.5" even on a machine whose culture writes "1234,5".
 */
using System.Globalization;
using System.Text.Json.Serialization;
using ELDETEC.POS.Network.Constants.FortePax;

namespace ELDETEC.POS.Network.Request.FortePax;

internal class FortePaxPurchaseRequest : FortePaxBaseRequest<FortePaxPurchaseModel>
{
    public FortePaxPurchaseRequest(decimal amount) : base(FortePaxTaskConstants.PurchaseTask, new FortePaxPurchaseModel(amount))
    {
    }
}

internal class FortePaxPurchaseModel
{
    [JsonPropertyName("amount")]
    public string Amount { get; set; }

    public FortePaxPurchaseModel(decimal amount)
    {
        Amount = amount.ToString(CultureInfo.InvariantCulture);
    }
}
