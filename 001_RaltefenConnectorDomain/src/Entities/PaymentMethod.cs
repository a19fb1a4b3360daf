/*
 * Holds a payment method that ties a cashbox, a bank, an account and a POS terminal identifier
 * together, with a localized name and an optional fiscalization mode. The public constructor sets
 * all of these links. Update later changes only the account, name, terminal and fiscalization
 * mode, so cashbox, bank and account type stay as they were set at creation.
 */
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class PaymentMethod : IEntity
{
    public PaymentMethodId Id { get; protected set; }

    public LocalizableString Name { get; protected set; }
    public virtual Cashbox Cashbox { get; protected set; }
    public virtual Bank Bank { get; protected set; }
    public AccountType AccountType { get; protected set; }
    public AccountId AccountId { get; protected set; }
    public PosTerminalId PosTerminal { get; protected set; }
    public FiscalizationMode? FiscalizationMode { get; protected set; }

    /// <summary>
    /// Leaves every property unset; only derived types or reflection can call it.
    /// </summary>
    protected PaymentMethod() { }

    public PaymentMethod(PaymentMethodId id, AccountId accountId, AccountType accountType, Cashbox cashbox,
        LocalizableString name, Bank bank, PosTerminalId posTerminal, FiscalizationMode? fiscalizationMode = null) : this()
    {
        Id = id;
        AccountId = accountId;
        Name = name;
        AccountType = accountType;
        Cashbox = cashbox;
        Name = name;
        Bank = bank;
        PosTerminal = posTerminal;
        FiscalizationMode = fiscalizationMode;
    }

    /// <summary>
    /// Passing null for fiscalizationMode clears the mode rather than keeping the old value.
    /// </summary>
    public void Update(AccountId accountId, LocalizableString name, PosTerminalId posTerminalId,
        FiscalizationMode? fiscalizationMode)
    {
        AccountId = accountId;
        Name = name;
        PosTerminal = posTerminalId;
        FiscalizationMode = fiscalizationMode;
    }
}
