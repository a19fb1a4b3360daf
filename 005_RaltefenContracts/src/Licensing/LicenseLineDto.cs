/*
 * Immutable init-only data for one license line, collected in the Lines array of LicenseDetailDto,
 * whose prices are kept per line.
 */
namespace Raltefen.Contracts.Licensing;

/// <summary>One line of a license.</summary>
public record LicenseLineDto
{
    public Guid Id { get; init; }
    public int Type { get; init; }
    public Guid? ResourceId { get; init; }
    public decimal ClientPrice { get; init; }
    public decimal ServiceCenterPrice { get; init; }
    public DateTime OccurredAt { get; init; }
    public Guid? EmployeeId { get; init; }
    public int ChargedDays { get; init; }
}
