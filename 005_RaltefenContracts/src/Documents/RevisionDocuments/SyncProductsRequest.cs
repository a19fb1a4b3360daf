/*
 * Request record carrying one offset-aware timestamp, set only at initialization.
 */
using System;
using System.Text.Json.Serialization;

namespace Raltefen.Contracts.Documents.RevisionDocuments
{
    public record SyncProductsRequest
    {
        /// <summary>
        /// The JSON key is "date", whatever naming policy the serializer uses.
        /// </summary>
        [JsonPropertyName("date")]
        public DateTimeOffset Date { get; init; }
    }
}
