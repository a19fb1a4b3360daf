/*
 * A cashbox shift, opened with a number, a date, an opening balance and an employee, and later
 * closed with its own date, balance and employee. The company is copied from the cashbox when the
 * shift opens. The shorter constructor generates a time-ordered Guid for the id.
 */
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class Shift : BaseEntity
{
    public ShiftId Id { get; protected set; }
    
    public virtual Company Company { get; protected set; }
    public virtual Cashbox Cashbox { get; protected set; }
    
    public ShiftNumber Number { get; protected set; }
    
    public Money ActualBalance { get; protected set; }
    
    public ClientDateTime OpenedDate { get; protected set; }
    public virtual Employee OpenedBy { get; protected set; }

    public ClientDateTime ClosedDate { get; protected set; }
    public virtual Employee ClosedBy { get; protected set; }
    
    protected Shift() { }

    public Shift(ShiftId id, Cashbox cashbox, ShiftNumber number, ClientDateTime openedDate, Money actualBalance, 
        Employee openedBy)
    {
        Id = id;
        Cashbox = cashbox;
        Company = cashbox.Company;
        Number = number;
        OpenedDate = openedDate;
        OpenedBy = openedBy;
        ActualBalance = actualBalance;
    }

    public Shift(Cashbox cashbox, ShiftNumber number, ClientDateTime openedDate, Money actualBalance, Employee openedBy)
        : this(new ShiftId(SequentialGuid.GuidV8Time.NewGuid()), cashbox, number, openedDate, actualBalance, openedBy)
    {
    }

    /// <summary>
    /// ActualBalance is overwritten, so once the shift is closed this entity no longer holds the
    /// opening balance. The closed date and employee stay unset until this method runs.
    /// </summary>
    public void Close(ClientDateTime date, Money actualBalance, Employee closedBy)
    {
        ClosedDate = date;
        ActualBalance = actualBalance;
        ClosedBy = closedBy;
    }
}
