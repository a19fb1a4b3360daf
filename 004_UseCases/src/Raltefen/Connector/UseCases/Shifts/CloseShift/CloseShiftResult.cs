/*
 * Outcome of closing a shift: its fiscalization status, plus fiscal shift data that stays null
 * unless supplied.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.UseCases.Shifts.CloseFiscalShift;

namespace Raltefen.Connector.UseCases.Shifts.CloseShift;

public record CloseShiftResult(
    FiscalizationStatus FiscalizationStatus,
    CloseFiscalShiftResult? FiscalData = null);
