using Raltefen.Contracts.FiscalShifts;

namespace Raltefen.Contracts.Shift;

/// <summary>
/// FiscalizationStatus is a plain int, as in the document responses; FiscalData tells how the
/// fiscal shift was closed.
/// </summary>
public record CloseShiftResponse
{
    public int FiscalizationStatus { get; init; }
    public CloseFiscalShiftResponse? FiscalData { get; init; }
}
