/*
 * Read-only audit record of a canceled position: the cashbox, the employee, the item, the time,
 * and the canceled quantity with its unit.
 */
namespace Raltefen.Contracts.Audit;

public class CanceledPositionResponse
{
    public Guid CashboxId { get; init; }
    public string CashboxName { get; init; }

    public Guid EmployeeId { get; init; }
    public string EmployeeName { get; init; }

    public string PositionName { get; init; }
    public DateTimeOffset OperationDate { get; init; }    
    /// <summary>
    /// Measured in the unit named by Unit.
    /// </summary>
    public decimal CanceledQuantity { get; init; }
    public string Unit { get; init; }

    public CanceledPositionResponse() { }
}
