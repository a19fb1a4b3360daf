/*
 * Settle reply whose data holds only a string result, which stays null when missing.
 */
using System.Text.Json.Serialization;
namespace ELDETEC.POS.Network.Response.HalykPax;

internal class HalykPaxSettleResponse : HalykPaxBaseResponse<HalykPaxSettleModel>
{
}

internal class HalykPaxSettleModel
{
    [JsonPropertyName("result")]
    public string? Result { get; set; }
}
