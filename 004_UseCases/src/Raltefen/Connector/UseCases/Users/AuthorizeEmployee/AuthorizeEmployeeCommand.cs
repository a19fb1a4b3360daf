using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Users.AuthorizeEmployee;

/// <summary>
/// The command is tied to AuthorizeEmployeeCommandValidator with a scoped lifetime.
/// </summary>
[ServiceRegistration(typeof(AuthorizeEmployeeCommandValidator), ServiceLifetime.Scoped, 0)]
public record AuthorizeEmployeeCommand(CompanyId CompanyId) : ICommand<Employee>;
