/*
 * Tracks a company's buyer, a running money balance and a dated chain of balance items. Each debt
 * or payment method builds a BuyerBalanceItem whose starting balance is the previous item's
 * BalanceAfter. It then re-chains the later items so each one starts from the item before it, and
 * finally adjusts Balance: debts subtract and payments add. Callers supply the item immediately
 * before the new one and the items after it.
 */
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using SequentialGuid;

namespace Raltefen.Connector.Domain.Entities;

public class Buyer : IEntity
{
    public BuyerId Id { get; protected set; }
    public DateTime CreationDate { get; protected set; }
    public DateTime BalanceUpdatedDate { get; protected set; }
    public string Name { get; protected set; }
    public Xin Xin { get; protected set; }
    public Phone PhoneNumber { get; protected set; }
    public Money Balance { get; protected set; }
    public string Code { get; protected set; }
    public virtual Company Company { get; protected set; }
    public string Comment { get; protected set; }
    /// <summary>
    /// HistorySynced sets this to local time, and the public setter allows any other value,
    /// including null.
    /// </summary>
    public DateTime? HistoryLastSyncDate { get; set; }

    protected Buyer() { }

    public Buyer(string name, Xin xin, Phone phoneNumber, Company company, string code, string comment)
    {
        // The id is a time-based GUID from the SequentialGuid library. Both dates use local time,
        // and the balance starts at zero.
        Id = new BuyerId(GuidV8Time.NewGuid());
        CreationDate = DateTime.Now;
        BalanceUpdatedDate = DateTime.Now;
        Name = name;
        Xin = xin;
        PhoneNumber = phoneNumber;
        Company = company;
        Code = code;
        Comment = comment;
        Balance = Money.Zero;
    }

    /// <summary>
    /// The id, balance and balance date are kept as given, but CreationDate still takes the current
    /// local time.
    /// </summary>
    public Buyer(BuyerId buyerId, string name, Phone phoneNumber, Company company, Money balance, DateTime balanceUpdatedDate, Xin xin, string code, string comment)
    {
        Id = buyerId;
        CreationDate = DateTime.Now;
        BalanceUpdatedDate = balanceUpdatedDate;
        Name = name;
        Xin = xin;
        PhoneNumber = phoneNumber;
        Company = company;
        Code = code;
        Comment = comment;
        Balance = balance;
    }

    /// <summary>
    /// Balance is overwritten directly; BalanceUpdatedDate and existing history items are not
    /// touched.
    /// </summary>
    public void Update(string name, Phone phone, Money balance, Xin xin, string code, string comment)
    {
        Name = name;
        PhoneNumber = phone;
        Balance = balance;
        Xin = xin;
        Code = code;
        Comment = comment;
    }
    
    public BuyerBalanceItem AddDebt(
        SellDocument sellDocument,
        Employee employee,
        BuyerBalanceItem previousOperation,
        BuyerBalanceItem[] subsequentOperations)
    {
        // With no previous operation, the chain starts from zero.
        var startingBalance = previousOperation?.BalanceAfter ?? PositiveMoney.Zero;
        var operation = BuyerBalanceItem.SellBasedDebt(this, sellDocument, startingBalance, employee);
        RecalculateSubsequentOperations(subsequentOperations, operation.BalanceAfter);
        // Balance drops by the item's Sum regardless of the chain. For example, a buyer at 0
        // taking a 300 debt ends at -300.
        Balance -= operation.Sum;
        return operation;
    }

    public BuyerBalanceItem AddDebt(
        PositiveMoney sum,
        ClientDateTime date,
        Employee employee,
        Account account,
        string comment,
        BuyerBalanceItem previousOperation,
        BuyerBalanceItem[] subsequentOperations)
    {
        var startingBalance = previousOperation?.BalanceAfter ?? PositiveMoney.Zero;
        var operation = BuyerBalanceItem.ManuallyCreatedDebt(this, account, date, sum, startingBalance, employee, comment);
        RecalculateSubsequentOperations(subsequentOperations, operation.BalanceAfter);
        Balance -= operation.Sum;
        return operation;
    }

    public BuyerBalanceItem PayDebt(
        Account account,
        PositiveMoney sum,
        ClientDateTime date,
        Employee employee,
        string comment,
        BuyerBalanceItem previousOperation,
        BuyerBalanceItem[] subsequentOperations)
    {
        var startingBalance = previousOperation?.BalanceAfter ?? PositiveMoney.Zero;
        var operation = BuyerBalanceItem.PayedDebt(this, account, date, sum, startingBalance, employee, comment);
        RecalculateSubsequentOperations(subsequentOperations, operation.BalanceAfter);
        // A payment raises Balance by the paid sum, the reverse of AddDebt.
        Balance += operation.Sum;
        return operation;
    }
    
    /// <summary>
    /// Items are sorted by UTC date and each one is given the BalanceAfter of the one before it.
    /// For example, with new BalanceAfter X and later items A then B, A starts from X and B from
    /// A's BalanceAfter. An empty array changes nothing.
    /// </summary>
    private void RecalculateSubsequentOperations(IEnumerable<BuyerBalanceItem> operations, Money startingBalance)
    {
        foreach (var sub in operations.OrderBy(x => x.Date.Utc))
        {
            sub.UpdateBalances(startingBalance);
            startingBalance = sub.BalanceAfter;
        }
    }

    public void HistorySynced()
    {
        HistoryLastSyncDate = DateTime.Now;
    }
}
