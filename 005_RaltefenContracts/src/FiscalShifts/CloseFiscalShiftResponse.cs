/*
 * Result of closing a fiscal shift, holding an optional shift id and an optional error text.
 */
namespace Raltefen.Contracts.FiscalShifts;

public class CloseFiscalShiftResponse
{
    public Guid? FiscalShiftId { get; init; }

    public string? FiscalShiftError { get; init; }
}
