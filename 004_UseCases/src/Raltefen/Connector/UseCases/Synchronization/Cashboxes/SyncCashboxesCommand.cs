/*
 * Immutable command message carrying a CompanyId and an OnlineRequired flag, typed as an ICommand.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;
using MediatR;

namespace Raltefen.Connector.UseCases.Synchronization.Cashboxes;
public record SyncCashboxesCommand(CompanyId CompanyId, bool OnlineRequired) : ICommand;
