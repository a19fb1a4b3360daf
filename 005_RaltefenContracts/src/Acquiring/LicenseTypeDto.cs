/*
 * Describes a license type: subject type, prefix, name, price, day count and discount.
 */
namespace Raltefen.Contracts.Acquiring;

public record LicenseTypeDto
{
    public Guid Id { get; init; }
    public int SubjectType { get; init; }
    public string Prefix { get; init; }
    public string Name { get; init; }
    public decimal Price { get; init; }
    public int Days { get; init; }
    public int Discount { get; init; }
}
