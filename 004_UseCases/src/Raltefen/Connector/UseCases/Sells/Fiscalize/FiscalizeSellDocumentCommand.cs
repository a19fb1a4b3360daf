/*
 * Declares a command carrying one sale document id, typed through IIdempotentCommand, and its
 * result record, which pairs that id with a fiscalization error string.
 */
using AutoMapper;
using Raltefen.Connector.Domain;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;
using FluentValidation;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.UseCases.Sells.Fiscalize
{
    /// <summary>
    /// The attribute ties this command to FiscalizeSellDocumentHandler with a scoped service
    /// lifetime.
    /// </summary>
    [ServiceRegistration(typeof(FiscalizeSellDocumentHandler), ServiceLifetime.Scoped, 0)]
    public record FiscalizeSellDocumentCommand(DocumentId DocumentId)
        : IIdempotentCommand<FiscalizeSellDocumentDto>;

    public record FiscalizeSellDocumentDto(DocumentId DocumentId, string FiscalizationError);
}
