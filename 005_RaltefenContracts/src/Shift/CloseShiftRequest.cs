using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Shift;

/// <summary>
/// CloseFiscalShift also closes the cashbox's fiscal shift; it carries no Required attribute.
/// </summary>
public record CloseShiftRequest(
    [Required] Guid CashboxId,
    [Required] DateTimeOffset Date,
    [Required] decimal AccountActualBalance,
    bool CloseFiscalShift);
