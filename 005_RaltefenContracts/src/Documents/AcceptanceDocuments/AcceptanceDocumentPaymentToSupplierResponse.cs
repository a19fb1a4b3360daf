/*
 * Immutable record holding one payment entry: a Guid id, an operation date, the employee and
 * account as display strings, and the amount paid.
 */
using System;

namespace Raltefen.Contracts.Documents.AcceptanceDocuments;

public record AcceptanceDocumentPaymentToSupplierResponse
{
    public Guid Id { get; init; }
    public DateTimeOffset OperationDate { get; init; }
    public string Employee { get; init; }
    public string Account { get; init; }
    /// <summary>
    /// Decimal keeps the amount in exact base-10 form.
    /// </summary>
    public decimal Sum { get; init; }
    /// <summary>
    /// Комментарий к документу
    /// </summary>
    public string Comment { get; init; }
}
