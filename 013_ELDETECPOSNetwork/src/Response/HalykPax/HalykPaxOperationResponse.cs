/*
 * Maps the data object of a HalykPax operation reply into nested models: the operation fields, an
 * optional goCardInfo block, and inside that an optional poolInfo block with balances and campaign
 * details. Unlike the FortePax model, result and all monetary values are strings here, so no
 * numeric parsing happens while deserializing. Channel and XlsId are non-nullable, so absent keys
 * read as 0.
 */
using System.Text.Json.Serialization;

namespace ELDETEC.POS.Network.Response.HalykPax;

internal class HalykPaxOperationResponse : HalykPaxBaseResponse<HalykPaxOperationModel>
{
}

internal class HalykPaxOperationModel
{
    [JsonPropertyName("amount")]
    public string? Amount { get; set; }
    [JsonPropertyName("cardNo")]
    public string? CardNo { get; set; }
    [JsonPropertyName("channel")]
    public long Channel { get; set; }
    /// <summary>
    /// Kept as the raw string from the reply; it is never parsed into a DateTime.
    /// </summary>
    [JsonPropertyName("dateTime")]
    public string? DateTime { get; set; }
    [JsonPropertyName("goCardInfo")]
    public GoCardInfoModel? GoCardInfo { get; set; }
    [JsonPropertyName("issuerName")]
    public string? IssuerName { get; set; }
    [JsonPropertyName("receiptInfo")]
    public string? ReceiptInfo { get; set; }
    [JsonPropertyName("tagRRN")]
    public string? TagRRN { get; set; }
    [JsonPropertyName("msg")]
    public string? Msg { get; set; }
    [JsonPropertyName("result")]
    public string? Result { get; set; }
    [JsonPropertyName("terminalId")]
    public string? TerminalId { get; set; }
}

internal class GoCardInfoModel
{
    [JsonPropertyName("paidFromAccount")]
    public string? PaidFromAccount { get; set; }
    [JsonPropertyName("paidWithBonuses")]
    public string? PaidWithBonuses { get; set; }
    [JsonPropertyName("bonusesReturned")]
    public string? BonusesReturned { get; set; }
    [JsonPropertyName("returnToAccount")]
    public string? ReturnToAccount { get; set; }
    [JsonPropertyName("poolInfo")]
    public PoolInfoModel? PoolInfo { get; set; }
    [JsonPropertyName("terminalId")]
    public string? TerminalId { get; set; }
    /// <summary>
    /// Non-nullable here, while the refund request's xlsId is long?, so a reply without this key
    /// yields 0 rather than null.
    /// </summary>
    [JsonPropertyName("xlsId")]
    public long XlsId { get; set; }
}

internal class PoolInfoModel
{
    [JsonPropertyName("campaignDetails")]
    public CampaignDetailsModel[]? CampaignDetails { get; set; }
    [JsonPropertyName("currencyLabel")]
    public string? CurrencyLabel { get; set; }
    [JsonPropertyName("newBalance")]
    public string? NewBalance { get; set; }
    [JsonPropertyName("priorBalance")]
    public string? PriorBalance { get; set; }
    [JsonPropertyName("redeemed")]
    public string? Redeemed { get; set; }
}

/// <summary>
/// Has no properties, so each campaignDetails element becomes an empty object and only the element
/// count survives.
/// </summary>
internal class CampaignDetailsModel
{
}
