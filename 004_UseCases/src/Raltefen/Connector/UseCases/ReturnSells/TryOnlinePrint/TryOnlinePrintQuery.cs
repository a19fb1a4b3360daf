/*
 * Query that asks for an online print of a return-sell document and answers with the print lines
 * and a flag telling whether the document still needs to be issued. All five values come through
 * the constructor, but the public setters let them change afterwards.
 */
using System;
using Raltefen.Connector.Domain.Entities.Fiscalizations;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases._base;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Sells;
using CSharpFunctionalExtensions;
using FluentValidation;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using NSpecifications;

namespace Raltefen.Connector.UseCases.ReturnSells.TryOnlinePrint;

[ServiceRegistration(typeof(TryOnlinePrintQueryHandler), ServiceLifetime.Scoped)]
public record TryOnlinePrintQuery : IQuery<(DocumentPrintLineDto[] Print, bool NeedToBeIssued)>
{
    /// <summary>
    /// No argument is checked here, so a null secondaryLanguage or a null symbols is stored as
    /// given.
    /// </summary>
    public TryOnlinePrintQuery(long timestamp,
        Guid documentId,
        int? symbols,
        bool fiscalizationDocument, string secondaryLanguage)
    {
        Timestamp = timestamp;
        DocumentId = documentId;
        Symbols = symbols;
        FiscalizationDocument = fiscalizationDocument;
        SecondaryLanguage = secondaryLanguage;
    }

    /// <summary>
    /// Timestamp is held as a raw long, not a DateTime.
    /// </summary>
    public long Timestamp { get; set; }
    public Guid DocumentId { get; set; }
    public int? Symbols { get; set; }
    public bool FiscalizationDocument { get; set; }
    public string SecondaryLanguage { get; set; }
}
