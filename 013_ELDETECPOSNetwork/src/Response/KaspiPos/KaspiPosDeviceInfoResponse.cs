/*
 * Maps a KaspiPos device-info reply: a statusCode value and an optional data record holding POS
 * number, serial number and terminal id. The strings stay null when absent, and the init-only
 * setters are still filled by the deserializer.
 */
using System.Text.Json.Serialization;

namespace ELDETEC.POS.Network.Response.KaspiPos;

internal class KaspiPosDeviceInfoResponse
{
    [JsonPropertyName("statusCode")]
    public StatusCode StatusCode { get; init; }
    [JsonPropertyName("data")]
    public DataInformation? Data { get; init; }


    public record DataInformation
    {
        [JsonPropertyName("posNum")]
        public string? PosNum { get; init; }
        [JsonPropertyName("serialNum")]
        public string? SerialNum { get; init; }
        [JsonPropertyName("terminalId")]
        public string? TerminalId { get; init; }
    }
}
