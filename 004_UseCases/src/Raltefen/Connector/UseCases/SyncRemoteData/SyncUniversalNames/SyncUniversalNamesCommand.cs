/*
 * Empty record that is sent as an ICommand to start a universal names sync.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using MediatR;

namespace Raltefen.Connector.UseCases.SyncRemoteData.SyncUniversalNames;

public record SyncUniversalNamesCommand : ICommand;
