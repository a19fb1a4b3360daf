namespace Raltefen.Contracts.ServiceCenters;

public record ServiceCenterCompanyDto
{
    /// <remarks>
    /// Represented company id
    /// </remarks>
    public Guid Id { get; init; }

    /// <summary>
    /// Name defaults to null!, so it is null unless supplied.
    /// </summary>
    public string Name { get; init; } = null!;
}
