/*
 * Settle reply whose data holds only an integer result, which reads as 0 when missing.
 */
using System.Text.Json.Serialization;
namespace ELDETEC.POS.Network.Response.FortePax;

internal class FortePaxSettleResponse : FortePaxBaseResponse<FortePaxSettleModel>
{
}

internal class FortePaxSettleModel
{
    [JsonPropertyName("result")]
    public int Result { get; set; }
}
