/*
 * Maps the data object of a FortePax operation reply: card number, channel, issuer, receipt text,
 * transaction id, message and an integer result code. Result and Channel are non-nullable numbers,
 * so a missing key reads as 0, while the string fields stay null.
 */
using System.Text.Json.Serialization;

namespace ELDETEC.POS.Network.Response.FortePax;

internal class FortePaxOperationResponse : FortePaxBaseResponse<FortePaxOperationModel>
{
}

internal class FortePaxOperationModel
{
    [JsonPropertyName("cardNo")]
    public string? CardNo { get; set; }
    [JsonPropertyName("channel")]
    public long Channel { get; set; }
    [JsonPropertyName("issuerName")]
    public string? IssuerName { get; set; }
    [JsonPropertyName("receiptInfo")]
    public string? ReceiptInfo { get; set; }
    [JsonPropertyName("transId")]
    public string? TransactionId { get; set; }
    [JsonPropertyName("msg")]
    public string? Msg { get; set; }
    [JsonPropertyName("result")]
    public int Result { get; set; }
}
