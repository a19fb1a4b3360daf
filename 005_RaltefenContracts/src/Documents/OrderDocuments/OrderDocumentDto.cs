/*
 * Holds an order document as a record whose init-only properties fix its number, date, Guid-keyed
 * entity references, positions, decimal totals and comment once created.
 */
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Documents.OrderDocuments;

public record OrderDocumentDto
{
    public string Number { get; init; }

    public DateTimeOffset OperationDate { get; init; }

    public EntityShortDto<Guid> Store { get; init; }

    public EntityShortDto<Guid> Buyer { get; init; }

    public EntityShortDto<Guid> Employee { get; init; }

    public EntityShortDto<Guid> Warehouse { get; init; }

    public OrderDocumentPositionDto[] Positions { get; init; }

    public decimal Total { get; init; }
    
    public decimal TotalPaid { get; init; }
    
    /// <summary>
    /// Kept as a plain integer, so no enum limits its values here.
    /// </summary>
    public int PaymentStatus { get; init; }
    
    public int ReturnType { get; init; }

    public string Comment { get; init; }
}
