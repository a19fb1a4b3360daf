using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Users;

/// <summary>
/// Signs an employee in by their authorization code.
/// </summary>
public record AuthorizeEmployeeByCodeRequest([Required] string Code);
