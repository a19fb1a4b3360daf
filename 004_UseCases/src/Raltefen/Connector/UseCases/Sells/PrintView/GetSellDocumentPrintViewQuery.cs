/*
 * Request for a sell document's print view, identified by company, document and date, with a
 * fiscal flag, answered with a DocumentPrintDto.
 */
using System;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.LabelPrinters;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using NSpecifications;

namespace Raltefen.Connector.UseCases.Sells.PrintView;

/// <summary>
/// The attribute pairs this query with GetSellDocumentPrintViewQueryHandler under a scoped
/// lifetime.
/// </summary>
[ServiceRegistration(typeof(GetSellDocumentPrintViewQueryHandler), ServiceLifetime.Scoped)]
public record GetSellDocumentPrintViewQuery : IQuery<DocumentPrintDto>
{
    public CompanyId CompanyId { get; init; }
    public DocumentId DocumentId { get; init; }
    public DateTime Date { get; init; }
    public bool FiscalDocument { get; init; }
}
