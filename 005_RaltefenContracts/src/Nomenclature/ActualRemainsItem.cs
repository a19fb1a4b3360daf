/*
 * Immutable record pairing a Guid-keyed short warehouse reference with a decimal quantity.
 */
using System;
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Nomenclature;

public record ActualRemainsItem
{
    public EntityShortDto<Guid> Warehouse { get; init; } = null!;
    public decimal Quantity { get; init; }
}
