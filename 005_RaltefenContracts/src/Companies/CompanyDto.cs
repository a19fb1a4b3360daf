using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Companies;

/// <summary>
/// A company the signed-in user can work in.
/// </summary>
public record CompanyDto
{
    public Guid Id { get; init; }
    public string Name { get; init; } = null!;
    public string Xin { get; init; } = null!;
    public LegalFormEnum LegalForm { get; init; }
    public string? Address { get; init; }
    public bool IsArchive { get; init; }
}
