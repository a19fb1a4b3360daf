/*
 * Maps a KaspiPos transaction reply: a statusCode value and an optional data object with process
 * id, status, transaction id, offer details and receipt (cheque) details. Only the two top-level
 * properties carry explicit JSON names. Everything nested relies on the case-insensitive matching
 * set in PosRequestProvider's options, so a key such as "processId" still fills ProcessId.
 */
using System.Text.Json.Serialization;

namespace ELDETEC.POS.Network.Response.KaspiPos;

internal class KaspiPosTransactionResponse
{
    [JsonPropertyName("statusCode")]
    public StatusCode StatusCode { get; set; }
    [JsonPropertyName("data")]
    public DataInformation? Data { get; set; }


    internal class DataInformation
    {
        /// <summary>
        /// Removing PropertyNameCaseInsensitive from the serializer options would leave these
        /// properties and every AddInfo and ChequeInfo member null or default.
        /// </summary>
        public string? ProcessId { get; set; }
        public string? Status { get; set; }
        public string? TransactionId { get; set; }
        public AddInfo? AddInfo { get; set; }
        public ChequeInfo? ChequeInfo { get; set; }
    }
}

internal class AddInfo
{
    public string? LoanOfferName { get; set; }
    public bool IsOffer { get; set; }
    public int LoanTerm { get; set; }
    public string? ProductType { get; set; }
}

internal class ChequeInfo
{
    public string? Address { get; set; }
    public string? Amount { get; set; }
    public string? Bin { get; set; }
    public string? City { get; set; }
    /// <summary>
    /// A non-nullable DateTime, so a missing key leaves DateTime.MinValue, and text the serializer
    /// cannot read as a date makes deserialization throw.
    /// </summary>
    public DateTime Date { get; set; }
    public string? Method { get; set; }
    public string? OrderNumber { get; set; }
    public string? RRN { get; set; }
    public string? AuthorizationCode { get; set; }
    public string? CardMask { get; set; }
    public string? HostResponseCode { get; set; }
    public string? ICC { get; set; }
    public string? Status { get; set; }
    public string? StoreName { get; set; }
    public string? TerminalId { get; set; }
    public string? Type { get; set; }
}
