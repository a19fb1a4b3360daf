/*
 * Requests a cashbox's fiscal X-report for a company as print lines.
 */
namespace Raltefen.Connector.UseCases.Shifts.XReport
{
	public record GetFiscalXReportQuery
	(
		CashboxId CashboxId, 
		CompanyId CompanyId,
		int? Symbols
	) : IQuery<DocumentPrintLineDto[]>;
}
