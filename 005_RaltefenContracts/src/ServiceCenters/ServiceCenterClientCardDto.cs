/*
 * Immutable record describing a service center client card, with short service center info and an
 * array of sales activity items, both typed from the referenced contract namespaces.
 */
using Raltefen.Contracts.Admin;
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.ServiceCenters;

public record ServiceCenterClientCardDto()
{
    public Guid Id { get; init; }

    public string Name { get; init; } = string.Empty;

    public string Xin { get; init; } = string.Empty;

    public string Phone { get; init; } = string.Empty;
    
    public string Owner { get; init; } = string.Empty;
    
    /// <summary>
    /// The null-forgiving default leaves this null unless the creator sets it.
    /// </summary>
    public EntityShortDto<Guid> ServiceCenter { get; init; } = null!;
    
    /// <summary>
    /// Defaults to an empty array, so an unset value is never null.
    /// </summary>
    public CompanySalesActivityItemDto[] SalesActivity { get; init; } = Array.Empty<CompanySalesActivityItemDto>();
}
