/*
 * Checks two domain specifications by applying their expressions to in-memory arrays. One selects
 * the cashbox whose cash payment method books to a given account. The other filters employees by
 * company and leaves archived ones out unless asked.
 */
using NSpecifications;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Tests.Domain;

public class SpecificationTests
{
    /// <summary>
    /// AsQueryable lets Where take the spec's expression tree as it is, so the expression itself is
    /// compiled and run, not a separate delegate.
    /// </summary>
    private static T[] Filter<T>(IEnumerable<T> items, ASpec<T> spec) =>
        items.AsQueryable().Where(spec.Expression).ToArray();

    [Fact]
    public void Default_cash_account_spec_matches_the_cashbox_whose_cash_method_books_to_the_account()
    {
        var first = new DomainFixture();
        var second = new DomainFixture();
        var account = new AccountId(Guid.NewGuid());
        // Both cashboxes book to the same account, but only the second does so through a Cash
        // method, so the Cashless method on the first must not match.
        first.AddPaymentMethod(AccountType.Cashless, "Карта", account);
        second.AddPaymentMethod(AccountType.Cash, "Наличные", account);

        var found = Filter(new[] { first.Cashbox, second.Cashbox }, CashboxSpec.ByDefaultCashAccountId(account));

        Assert.Equal(new[] { second.Cashbox }, found);
    }

    [Fact]
    public void Employee_spec_leaves_archived_employees_out_unless_asked()
    {
        var f = new DomainFixture();
        // Uses the same user and company as the fixture's employee, so only the archive flag tells
        // the two apart.
        var archived = new Employee(new EmployeeId(Guid.NewGuid()), f.Employee.User, f.Company);
        archived.SetArchiveStatus(true);
        var all = new[] { f.Employee, archived };

        Assert.Equal(new[] { f.Employee }, Filter(all, EmployeeSpec.ByCompany(f.Company.Id)));
        Assert.Equal(all, Filter(all, EmployeeSpec.ByCompany(f.Company.Id, includeArchive: true)));
    }
}
