/*
 * Models a point-of-sale cashbox that belongs to a store and that store's company, and holds a
 * license, payment methods, optional fiscalization settings and a binding timestamp. Payment
 * methods change only through methods that return a Result. Binding state lives only in
 * BindingDate. Fiscalization settings are created once and then updated in place.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class Cashbox : BaseEntity
{
    public CashboxId Id { get; protected set; } = null!;

    public virtual Company Company { get; protected set; } = null!;

    public virtual Store Store { get; protected set; } = null!;

    public LocalizableString Name { get; protected set; } = null!;

    public virtual License License { get; protected set; } = null!;

    public DateTime? BindingDate { get; protected set; }

    public virtual FiscalizationSettings? FiscalizationSettings { get; protected set; }

    /// <summary>
    /// Backing list for PaymentMethods; outside code sees only a read-only view, so adds and
    /// removes must go through AddPaymentMethod and RemovePaymentMethod.
    /// </summary>
    private readonly List<PaymentMethod> _paymentMethods;
    public virtual IReadOnlyCollection<PaymentMethod> PaymentMethods => _paymentMethods;

    public CashboxSettings Settings { get; protected set; } = null!;

    protected Cashbox()
    {
        _paymentMethods = new List<PaymentMethod>();
    }

    public Cashbox(
        CashboxId id,
        Store store,
        LocalizableString name,
        License license
    ) : this()
    {
        Id = id;
        Store = store;
        // The company comes from the store, so a new cashbox always starts under its store's
        // company.
        Company = store.Company;
        Name = name;
        License = license;
        Settings = new CashboxSettings();
    }

    public Result AddPaymentMethod(PaymentMethod paymentMethod)
    {
        // A method is rejected if its Name.Ru or its Name.Kk equals the same name of any existing
        // method. For example, a new method that shares only Name.Kk with an existing one still
        // fails.
        if (PaymentMethods.Any(x => x.Name.Ru == paymentMethod.Name.Ru || x.Name.Kk == paymentMethod.Name.Kk))
        {
            return Result.Failure("Способ оплаты с указанным наименованием уже существует");
        }

        _paymentMethods.Add(paymentMethod);

        return Result.Success();
    }

    public Result RemovePaymentMethod(PaymentMethod paymentMethod)
    {
        // Any method whose AccountType is Cash is refused, whatever other methods exist, so cash
        // methods can never be removed through this call.
        if (paymentMethod.AccountType == AccountType.Cash)
        {
            return Result.Failure("Касса обязательно должна иметь один наличный способ оплаты");
        }

        var _ = PaymentMethods;

        _paymentMethods.Remove(paymentMethod);

        return Result.Success();
    }

    public void ChangeLicense(License license)
    {
        License = license;
    }

    public void MarkBound()
    {
        BindingDate = DateTime.Now;
    }

    public void Unbind()
    {
        BindingDate = null;
    }

    public bool IsBound() => BindingDate.HasValue;

    public void BindFiscalizationSettings(IntegrationSystem integrationSystem, string cashboxUniqueNumber, bool isEnabled)
    {
        // Existing settings are changed in place and keep their identity; otherwise new settings
        // are created under this cashbox's Id.
        if (FiscalizationSettings != null)
        {
            FiscalizationSettings.ChangeSettings(integrationSystem, cashboxUniqueNumber, isEnabled);
            return;
        }

        FiscalizationSettings = new FiscalizationSettings(Id, integrationSystem, cashboxUniqueNumber, isEnabled);
    }

    public void UnbindFiscalizationSettings()
    {
        if (FiscalizationSettings != null)
        {
            FiscalizationSettings = null;
        }
    }

    public void ChangeSettings(CashboxSettings settings)
    {
        Settings = settings;
    }
}
