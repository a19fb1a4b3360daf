/*
 * Generic reply wrapper that reads only the "data" object; Data stays null when that key is
 * absent.
 */
using System.Text.Json.Serialization;

namespace ELDETEC.POS.Network.Response.HalykPax;

internal class HalykPaxBaseResponse<T>
{
    [JsonPropertyName("data")]
    public T? Data { get; set; }
}
