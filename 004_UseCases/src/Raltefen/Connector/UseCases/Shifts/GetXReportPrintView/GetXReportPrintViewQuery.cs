/*
 * Query asking for one shift's X-report as print lines, answered with an array of print line DTOs.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services.Printing;

namespace Raltefen.Connector.UseCases.Shifts.GetXReportPrintView;

/// <summary>
/// Positional record, so queries with equal ShiftId and Symbols compare equal; Symbols may be null.
/// </summary>
public record GetXReportPrintViewQuery(ShiftId ShiftId, int? Symbols) : IQuery<DocumentPrintLineDto[]>;
