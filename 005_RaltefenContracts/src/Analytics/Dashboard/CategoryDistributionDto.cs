/*
 * Holds dashboard distribution items and a full name; Items defaults to an empty array, not null.
 */
using System.ComponentModel.DataAnnotations;


namespace Raltefen.Contracts.Analytics.Dashboard;


public record CategoryDistributionDto
{
    public IReadOnlyList<DistributionItemDto> Items { get; init; } = Array.Empty<DistributionItemDto>();
    
    [Display(Name = "ФИО")]
    public string FullName { get; init; } = string.Empty;
}
