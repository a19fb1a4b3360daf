/*
 * Builds NSpecifications filters for the shifts of one cashbox, either all of them or only those
 * still open.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Specifications;

public static class ShiftSpecs
{
    /// <summary>
    /// Open means ClosedDate is null; no ordering is applied here.
    /// </summary>
    public static ASpec<Shift> LastOpened(CashboxId cashboxId) =>
        new Spec<Shift>(x => x.Cashbox.Id == cashboxId && x.ClosedDate == null);

    public static ASpec<Shift> ByCashbox(CashboxId cashboxId) => new Spec<Shift>(x => x.Cashbox.Id == cashboxId);
}
