/*
 * Immutable command message asking for employee synchronization of one company, with an
 * online-required flag.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Synchronization.Employees;

public record SyncEmployeesCommand(CompanyId CompanyId, bool OnlineRequired) : ICommand;
