/*
 * Models a company account that holds a money balance, with flags for whether it can be used as a
 * payment method and whether its balance may drop below zero. ApplyMoneyOperation sends a document
 * to Deposit or Withdraw according to its operation type. Withdraw subtracts without looking at
 * NegativeBalanceAllowed; that limit is checked only by CanWithdraw. DenyNegativeBalance clears
 * the flag only while the balance is non-negative.
 */
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class Account : IEntity
{
    public AccountId Id { get; protected set; }
    public LocalizableString Name { get; protected set; }
    public AccountType Type { get; protected set; }
    public virtual Company Company { get; protected set; }

    public Money Balance { get; protected set; }
    public bool UseAsPaymentMethod { get; protected set; }
    public bool NegativeBalanceAllowed { get; protected set; }

    protected Account()
    { }

    public Account(AccountId id, LocalizableString name, AccountType type, Company company, Money balance, bool useAsPaymentMethod, bool negativeBalanceAllowed)
    {
        Id = id;
        Name = name;
        Type = type;
        Company = company;
        Balance = balance;
        UseAsPaymentMethod = useAsPaymentMethod;
        NegativeBalanceAllowed = negativeBalanceAllowed;
    }

    /// <summary>
    /// ChangeBalance runs before the flag is handled, so DenyNegativeBalance checks the new
    /// balance. For example, a balance of -50 with allowNegativeBalance false throws, but Name,
    /// Balance and UseAsPaymentMethod have already been assigned by then.
    /// </summary>
    public void Update(LocalizableString name, Money balance, bool useAsPaymentMethod, bool allowNegativeBalance)
    {
        Name = name;
        ChangeBalance(balance);
        UseAsPaymentMethod = useAsPaymentMethod;

        if (allowNegativeBalance) {
            NegativeBalanceAllowed = true;
        }
        else {
            DenyNegativeBalance();
        }
    }

    public void ChangeBalance(Money balance)
    {
        Balance = balance;
    }

    /// <summary>
    /// Operation types other than Deposit and Withdrawal leave the balance unchanged.
    /// </summary>
    public void ApplyMoneyOperation(MoneyOperationDocument document)
    {
        switch (document.Type) {
            case AccountOperationType.Deposit:
                Deposit(document.Sum);
                break;
            case AccountOperationType.Withdrawal:
                Withdraw(document.Sum);
                break;
        }
    }

    public void Deposit(PositiveMoney sum)
    {
        // A zero sum returns early and leaves Balance as it is.
        if (sum == PositiveMoney.Zero)
            return;

        Balance += sum;
    }

    public void Withdraw(PositiveMoney sum)
    {
        if (sum == PositiveMoney.Zero)
            return;

        Balance -= sum;
    }

    /// <summary>
    /// When the flag is set, any sum passes. Otherwise the balance must cover the whole sum: a
    /// balance of 100 allows 100 but refuses 101.
    /// </summary>
    public bool CanWithdraw(PositiveMoney sum)
    {
        if (NegativeBalanceAllowed)
            return true;

        return Balance >= sum;
    }

    /// <summary>
    /// A zero balance counts as non-negative, so the flag can be cleared at exactly zero.
    /// </summary>
    public bool CanDenyNegativeBalance()
    {
        return Balance >= Money.Zero;
    }

    public void DenyNegativeBalance()
    {
        if (CanDenyNegativeBalance()) {
            NegativeBalanceAllowed = false;
        }
        else {
            throw new DomainException("Невозможно запретить отрицательный баланс на счёте, т.к. текущий баланс отрицательный");
        }
    }
}
