/*
 * Empty record that is sent as an ICommand to start a sync of account operation basises.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using MediatR;

namespace Raltefen.Connector.UseCases.SyncRemoteData.SyncAccountOperationBasises;

public record SyncAccountOperationBasisesCommand : ICommand;
