/*
 * Request to print a return-sell document as lines, with width, fiscal flag, optional secondary
 * language, and a timestamp used only on the fiscal path.
 */
using System.Globalization;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services.Printing;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.ReturnSells.Print;

/// <summary>
/// Registers PrintReturnSellDocumentGuard for this query with a scoped lifetime.
/// </summary>
[ServiceRegistration(typeof(PrintReturnSellDocumentGuard), ServiceLifetime.Scoped, 0)]
public record PrintReturnSellQuery(
    long Timestamp, 
    DocumentId DocumentId, 
    int? Symbols, 
    bool FiscalDocument,
    CultureInfo? SecondaryLanguage) : IQuery<DocumentPrintLineDto[]>;
