/*
 * Response to a cashbox binding, carrying the assigned prefix, the shift number and the last
 * document numbers keyed by document type.
 */
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Cashboxes;

public record BindCashboxResponse
{
    public string AssignedPrefix { get; init; }

    public long? ShiftNumber { get; init; }

    [Obsolete("Use LastDocumentsNumbers instead. Remove after Raltefen Desktop 3.0.0")]
    public long? LastSellNumber { get; init; }
    /// <summary>
    /// It starts as an empty dictionary, so it is not null unless a caller sets it to null.
    /// </summary>
    public Dictionary<DocumentTypeEnum, string> LastDocumentsNumbers { get; init; } = new();
}
