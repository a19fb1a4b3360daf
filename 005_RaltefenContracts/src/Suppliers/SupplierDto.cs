/*
 * Supplier data whose properties are all init-only, so values are fixed once object initialization
 * finishes.
 */
namespace Raltefen.Contracts.Suppliers;

public record SupplierDto
{
    public Guid Id { get; init; }
    /// <summary>
    /// The null! default only silences the nullable warning, so Xin stays null unless an
    /// initializer sets it.
    /// </summary>
    public string Xin { get; init; } = null!;
    public string? PhoneNumber { get; init; }
    public string? Name { get; init; }
    public decimal Balance { get; init; }
    public string? Comment { get; init; }
}
