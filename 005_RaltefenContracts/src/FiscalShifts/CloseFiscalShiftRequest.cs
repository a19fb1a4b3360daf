/*
 * Request naming the cashbox whose fiscal shift should be closed.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.FiscalShifts;

public record CloseFiscalShiftRequest([Required] Guid CashboxId);
