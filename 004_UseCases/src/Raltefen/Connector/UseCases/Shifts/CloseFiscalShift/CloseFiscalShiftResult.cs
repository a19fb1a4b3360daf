/*
 * Holds the result of closing a fiscal shift: its identifier, plus an optional error text that
 * defaults to null.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.UseCases.Shifts.CloseFiscalShift;

public record CloseFiscalShiftResult(
    FiscalShiftId FiscalShiftId,
    string? FiscalShiftError = null);
