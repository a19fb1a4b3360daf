using Raltefen.Contracts.Auth;
using Raltefen.Contracts.Employees;

namespace Raltefen.Contracts.Companies;

/// <summary>
/// The employee signed in to a company, with the tokens issued for that sign-in.
/// </summary>
public record AuthorizedEmployeeResponse : EmployeeDto
{
    public AuthenticationResponse Auth { get; init; } = null!;
}
