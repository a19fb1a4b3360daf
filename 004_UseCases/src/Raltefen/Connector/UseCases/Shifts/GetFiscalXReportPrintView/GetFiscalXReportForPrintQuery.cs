/*
 * Query message naming a cashbox and company, answered by its handler with an array of document
 * print lines.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services.Printing;

namespace Raltefen.Connector.UseCases.Shifts.GetFiscalXReportPrintView;

/// <summary>
/// Symbols is nullable, so callers may leave it unset.
/// </summary>
public record GetFiscalXReportForPrintQuery(
    CashboxId CashboxId,
    CompanyId CompanyId,
    int? Symbols
) : IQuery<DocumentPrintLineDto[]>;
