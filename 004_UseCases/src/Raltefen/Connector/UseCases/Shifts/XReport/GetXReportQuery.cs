/*
 * Requests the X-report of one shift as document print lines.
 */
namespace Raltefen.Connector.UseCases.Shifts.XReport
{
	public record GetXReportQuery
	(
		ShiftId ShiftId,
		int? Symbols
	) : IQuery<DocumentPrintLineDto[]>;
}
