/*
 * Describes one buyer balance operation: its amount with the balance before and after it, its date
 * and type, plus an optional basis document, account and comment.
 */
namespace Raltefen.Contracts.Buyers;

public class BuyerBalanceItemResponse
{
    public Guid Id { get; init; }
    public DateTimeOffset OperationDate {get; init;}
    public byte OperationType {get; init;}
    public decimal Sum {get; init;}
    public decimal BalanceBefore {get; init;}
    public decimal BalanceAfter {get; init;}
    public Guid? BasisDocumentId {get; init;}
    public int? BasisDocumentType {get; init;}
    public Guid ? AccountId {get; init;}
    public string Comment {get; init;}
}
