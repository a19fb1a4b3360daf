/*
 * Builds a fresh company graph for each instance, with new ids every time, so tests that make
 * their own fixture share no entities. The store's main warehouse is what sale documents take as
 * their warehouse. Payment methods are not made up front; tests add them to the cashbox as they
 * need them.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Tests.Domain;

/// <summary>
/// Builds a company with one store (main warehouse), one cashbox, one employee and an open shift,
/// through the entities' own constructors.
/// </summary>
internal sealed class DomainFixture
{
    public Company Company { get; }
    public Store Store { get; }
    public Warehouse Warehouse { get; }
    public Cashbox Cashbox { get; }
    public Employee Employee { get; }
    public Shift Shift { get; }

    public DomainFixture()
    {
        Company = new Company(new CompanyId(Guid.NewGuid()), new Xin("123456789012"),
            new LocalizableString("ТОО Тест"), LegalForm.LLP, null, false);
        // One license, active for 30 days from now, serves both the store and the cashbox.
        var license = new License("Тариф", LicenseStatus.Active, DateTime.Now.AddDays(30), null, null, null);
        Store = new Store(new StoreId(Guid.NewGuid()), Company, new LocalizableString("Магазин"),
            new Address(new LocalizableString("Алматы")), license, null!);
        Warehouse = new Warehouse(new WarehouseId(Guid.NewGuid()), Company, new LocalizableString("Склад"),
            new Address(new LocalizableString("Алматы")));
        // The warehouse is given access before it is made main; sales then report it as their
        // warehouse.
        Store.AddAccess(Warehouse);
        Store.SetMain(Warehouse);
        Cashbox = new Cashbox(new CashboxId(Guid.NewGuid()), Store, new LocalizableString("Касса 1"), license);
        var user = new User(new UserId(Guid.NewGuid()), new Phone("77011234567"), "hash", "Кассир");
        Employee = new Employee(new EmployeeId(Guid.NewGuid()), user, Company);
        // Shift number 1, opened now with zero money; every document in the domain tests is made
        // on it.
        Shift = new Shift(Cashbox, new ShiftNumber(1), new ClientDateTime(DateTimeOffset.Now), Money.Zero, Employee);
    }

    public PaymentMethod AddPaymentMethod(AccountType type, string name, AccountId? accountId = null)
    {
        // Without an account id, a new random one is used, so the method points at no Account
        // object the tests built.
        var method = new PaymentMethod(new PaymentMethodId(Guid.NewGuid()), accountId ?? new AccountId(Guid.NewGuid()),
            type, Cashbox, new LocalizableString(name), null!, null!);
        // Adding the method to the cashbox lets documents find it by id, as GetNetPayments is
        // given these methods.
        Cashbox.AddPaymentMethod(method);
        return method;
    }
}
