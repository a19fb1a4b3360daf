/*
 * The command carries the PIN code used to authorize an employee.
 */
namespace Raltefen.Connector.UseCases.Users.AuthorizeByCode;

using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Abstractions.Commands;

public sealed record AuthorizeEmployeeByCodeCommand(string Code) : ICommand<Employee>
{
}
