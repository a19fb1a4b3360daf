/*
 * Describes a buyer with identity, contact fields, code, comment and current balance, along with
 * the time that balance was last updated.
 */
namespace Raltefen.Contracts.Buyers;

public class BuyerDto
{
    public Guid Id { get; init; }
    /// <summary>
    /// This is a DateTime rather than the DateTimeOffset used by the balance item types, so it
    /// carries no UTC offset.
    /// </summary>
    public DateTime BalanceUpdatedDate { get; init; }
    public string Xin { get; init; }
    public string PhoneNumber { get; init; }
    public string Name { get; init; }
    public string Comment { get; init; }
    public string Code {get; init; }
    public decimal Balance {get; init; }
}
