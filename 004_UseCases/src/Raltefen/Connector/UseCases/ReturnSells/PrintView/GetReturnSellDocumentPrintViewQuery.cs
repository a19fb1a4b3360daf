/*
 * Request for the print view of a return-sell document, naming company, document, date and fiscal
 * flag, answered with a DocumentPrintDto.
 */
using System;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.LabelPrinters;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Sells.PrintView;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using NSpecifications;

namespace Raltefen.Connector.UseCases.ReturnSells.PrintView;

[ServiceRegistration(typeof(GetReturnSellDocumentPrintViewQueryHandler), ServiceLifetime.Scoped)]
public record GetReturnSellDocumentPrintViewQuery : IQuery<DocumentPrintDto>
{
    public CompanyId CompanyId { get; init; }
    public DocumentId DocumentId { get; init; }
    public DateTime Date { get; init; }
    /// <summary>
    /// FiscalDocument falls back to false when an initializer leaves it out, as bool fields do.
    /// </summary>
    public bool FiscalDocument { get; init; }
}
