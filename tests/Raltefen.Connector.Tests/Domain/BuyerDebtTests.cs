/*
 * Checks that paying debt on a date between two ledger rows takes its opening balance from the
 * last row up to that date, and shifts the rows after it. The rows are filtered in memory with the
 * specifications the pay-debt use case uses, combined with & and applied as expression trees to an
 * IQueryable.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Tests.Domain;

public class BuyerDebtTests
{
    [Fact]
    public void Payment_dated_between_ledger_rows_starts_from_the_earlier_row_and_rebases_the_later_ones()
    {
        var f = new DomainFixture();
        var buyer = new Buyer("Покупатель", new Xin("123456789012"), new Phone("77011234567"), f.Company, "B1", "");
        var other = new Buyer("Другой", new Xin("123456789013"), new Phone("77011234568"), f.Company, "B2", "");
        var account = new Account(new AccountId(Guid.NewGuid()), new LocalizableString("Касса"), AccountType.Cash,
            f.Company, Money.Zero, true, false);
        // Ledger rows fall on days 0 and 2 from this moment, and the payment is dated day 1,
        // between them.
        var day = new DateTimeOffset(2026, 12, 1, 10, 0, 0, TimeSpan.FromHours(5));
        BuyerBalanceItem Row(Buyer b, int dayNo, decimal sum, decimal before, BuyerBalanceOperationType type) =>
            new(new BuyerBalanceItemId(Guid.NewGuid()), b, new ClientDateTime(day.AddDays(dayNo)), new PositiveMoney(sum),
                new Money(before), f.Employee, type, account, null, null);
        // Trace: day 0 adds 500 of debt (balance 0 to -500), and day 2 pays 100 (-500 to -400);
        // the other buyer's row must be dropped by ByBuyerId.
        var ledger = new[]
        {
            Row(buyer, 0, 500m, 0m, BuyerBalanceOperationType.AddDebt),
            Row(buyer, 2, 100m, -500m, BuyerBalanceOperationType.PayDebt),
            Row(other, 0, 900m, 0m, BuyerBalanceOperationType.AddDebt),
        };
        var paidAt = new ClientDateTime(day.AddDays(1));

        // As the pay-debt use case selects them: the last row up to the date, and the rows after it.
        var previous = ledger.AsQueryable()
            .Where((BuyerBalanceItemSpec.ByBuyerId(buyer.Id) & BuyerBalanceItemSpec.CreatedBefore(paidAt)).Expression)
            .OrderBy(x => x.Date.Utc).Last();
        // CreatedAfter picks only the buyer's day-2 row, the one the payment has to rebase.
        var subsequent = ledger.AsQueryable()
            .Where((BuyerBalanceItemSpec.ByBuyerId(buyer.Id) & BuyerBalanceItemSpec.CreatedAfter(paidAt)).Expression)
            .ToArray();

        // Trace: the payment of 200 starts from -500 and ends at -300; the day-2 row then starts
        // from -300 and ends at -200.
        var payment = buyer.PayDebt(account, new PositiveMoney(200m), paidAt, f.Employee, "", previous, subsequent);

        Assert.Same(ledger[0], previous);
        Assert.Equal(new[] { ledger[1] }, subsequent);
        Assert.Equal(-500m, payment.BalanceBefore.Value);
        Assert.Equal(-300m, payment.BalanceAfter.Value);
        Assert.Equal(-300m, ledger[1].BalanceBefore.Value);
        Assert.Equal(-200m, ledger[1].BalanceAfter.Value);
        // PayDebt is the only operation run on this Buyer object, since the ledger rows were built
        // directly, and its Balance comes out at 200.
        Assert.Equal(200m, buyer.Balance.Value);
    }
}
