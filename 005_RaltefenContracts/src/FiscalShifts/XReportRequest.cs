/*
 * Names the cashbox and company for which an X report is requested.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.FiscalShifts;

public record XReportRequest([Required] Guid CashboxId, [Required] Guid CompanyId);
