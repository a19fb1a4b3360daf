/*
 * Record of init-only properties holding a production act's number, date, prescript, components
 * and results warehouses, copies, cost and comment.
 */
using System;
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Documents.ProductionActsDocuments;

public record ProductionActResponse
{
    public string Number { get; init; }
    public DateTimeOffset Date { get; init; }
    /// <summary>
    /// Linked entities are carried as short DTOs keyed by Guid, not as full objects.
    /// </summary>
    public EntityShortDto<Guid> Prescript { get; init; }
    public EntityShortDto<Guid> ComponentsWarehouse { get; init; }
    public EntityShortDto<Guid> ResultsWarehouse { get; init; }
    public int Copies { get; init; }
    public decimal Cost { get; init; }
    public string Comment { get; init; }
}
