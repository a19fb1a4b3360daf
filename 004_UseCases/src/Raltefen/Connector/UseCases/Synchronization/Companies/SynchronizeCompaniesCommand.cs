/*
 * Immutable command carrying one UserId; as a record, two commands with equal UserIds compare
 * equal.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;
using MediatR;

namespace Raltefen.Connector.UseCases.Synchronization.Companies;
public record SynchronizeCompaniesCommand(UserId UserId) : ICommand;
