/*
 * Describes one prescript version with two warehouse references, component and result nomenclature
 * quantities, and named costs.
 */
using System;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Nomenclature;

namespace Raltefen.Contracts.Prescripts;

public record PrescriptDto
{
    public Guid Id { get; init; }
    public int Version { get; init; }
    public bool ActualVersion { get; init; }
    public string? Name { get; init; }

    public EntityShortDto<Guid> ComponentsWarehouse { get; init; }
    public EntityShortDto<Guid> ResultsWarehouse { get; init; }

    /// <summary>
    /// Unlike the other properties, these arrays have setters, so they can be replaced after
    /// construction; either may be null.
    /// </summary>
    public ComponentDto[]? Components { get; set; }
    public ResultDto[]? Results { get; set; }

    public CostDto[]? Costs { get; init; }
    public string? Comment { get; init; }

    public record ComponentDto
    {
        public NomenclatureListItemDto Nomenclature { get; init; }
        public decimal Quantity { get; init; }
    }
    public record ResultDto
    {
        public NomenclatureListItemDto Nomenclature { get; init; }
        public decimal Quantity { get; init; }
    }
    /// <summary>
    /// A class rather than a record, so two CostDto instances compare by reference, not by value.
    /// </summary>
    public class CostDto
    {
        public string Name { get; init; }
        public decimal Cost { get; init; }
    }
}
