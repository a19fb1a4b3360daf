/*
 * Immutable command pairing a CompanyId with an OnlineRequired flag; record value equality
 * compares both fields.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;
using MediatR;

namespace Raltefen.Connector.UseCases.Synchronization.CompanySettings;

public record SyncCompanySettingsCommand(CompanyId CompanyId, bool OnlineRequired) : ICommand;
