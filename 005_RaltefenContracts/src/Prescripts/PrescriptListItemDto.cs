/*
 * Short list form of a prescript, with the same identity, version, warehouse and comment fields as
 * PrescriptDto but no components, results or costs.
 */
using System;
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Prescripts;

public record PrescriptListItemDto
{
    public Guid Id { get; init; }
    public int Version { get; init; }
    public bool ActualVersion { get; init; }
    public string? Name { get; init; }

    public EntityShortDto<Guid> ComponentsWarehouse { get; init; }
    public EntityShortDto<Guid> ResultsWarehouse { get; init; }

    public string? Comment { get; init; }
}
