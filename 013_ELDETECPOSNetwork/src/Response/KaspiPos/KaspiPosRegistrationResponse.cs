using System.Text.Json.Serialization;

namespace ELDETEC.POS.Network.Response.KaspiPos;

/// <summary>
/// Reply to register and revoke: the status code and the new token pair.
/// </summary>
internal class KaspiPosRegistrationResponse
{
    [JsonPropertyName("statusCode")]
    public StatusCode StatusCode { get; init; }
    [JsonPropertyName("data")]
    public DataInformation? Data { get; init; }


    public record DataInformation
    {
        [JsonPropertyName("accessToken")]
        public string? AccessToken { get; init; }
        [JsonPropertyName("refreshToken")]
        public string? RefreshToken { get; init; }
    }
}
