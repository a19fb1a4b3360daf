/*
 * Requests the print lines of one fiscal shift within a company, returned as an array of document
 * print line DTOs.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services.Printing;

namespace Raltefen.Connector.UseCases.Shifts.GetFiscalShiftPrintView;

public record GetFiscalShiftPrintViewQuery(FiscalShiftId FiscalShiftId, CompanyId CompanyId, int? Symbols) : IQuery<DocumentPrintLineDto[]>;
