/*
 * Describes an order document in a return response with the same header, totals and comment as the
 * plain order document record, but without a return type.
 */
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Documents.OrderDocuments;

public record OrderDocumentForReturnResponse
{
    public string Number { get; init; }

    public DateTimeOffset OperationDate { get; init; }

    public EntityShortDto<Guid> Store { get; init; }

    public EntityShortDto<Guid> Buyer { get; init; }

    public EntityShortDto<Guid> Employee { get; init; }

    public EntityShortDto<Guid> Warehouse { get; init; }

    /// <summary>
    /// Positions use the return-specific position type.
    /// </summary>
    public OrderDocumentForReturnPositionDto[] Positions { get; init; }

    public decimal Total { get; init; }
    
    public decimal TotalPaid { get; init; }
    
    public int PaymentStatus { get; init; }
    
    public string Comment { get; init; }
}
