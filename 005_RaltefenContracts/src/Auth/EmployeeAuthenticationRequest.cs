/*
 * Employee sign-in request carrying only the company identifier, which is marked required.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Auth;
public record EmployeeAuthenticationRequest
{
    [Required]
    public Guid CompanyId { get; init; }
}
