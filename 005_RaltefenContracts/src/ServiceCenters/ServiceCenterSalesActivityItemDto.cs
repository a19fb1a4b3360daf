/*
 * Carries one calendar date and a flag saying whether it had sales.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.ServiceCenters;

public record ServiceCenterSalesActivityItemDto
{
    [Required]
    public DateOnly Date { get; set; }

    public bool HasSales { get; set; }
}
