/*
 * Runs buyer debt commands through the use cases and checks the stored balances. It reads the
 * buyer, the account and the buyer's last balance item back, each in a fresh scope. The buyer
 * starts at zero and the account at 50000, as the Connector stores them.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Buyers.AddDebt;
using Raltefen.Connector.UseCases.Buyers.PayDebt;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.Tests.ShiftJobs;

public class BuyerTests : IAsyncLifetime
{
    private readonly Connector _connector = new();

    public Task InitializeAsync() => _connector.InitializeAsync();

    public Task DisposeAsync() => _connector.DisposeAsync();

    [Fact]
    public async Task The_buyers_balance_and_the_account_move_with_each_debt_operation_here_and_at_the_back_end()
    {
        var accrued = await _connector.Send(new CreateDebtFromAccountCommand(Connector.BuyerId, Connector.AccountId,
            new ClientDateTime(DateTimeOffset.Now), new PositiveMoney(1000), "В долг"));
        var paid = await _connector.Send(new PayDebtCommand(Connector.BuyerId, new ClientDateTime(DateTimeOffset.Now.AddMinutes(1)),
            Connector.AccountId, new PositiveMoney(400), "Погашение"));

        Assert.True(accrued.IsSuccess, accrued.IsFailure ? accrued.Error : null);
        Assert.True(paid.IsSuccess, paid.IsFailure ? paid.Error : null);
        var (buyer, account) = await _connector.Read(async x => (
            await x.GetRequiredService<IBuyersRepository>().GetById(Connector.BuyerId, default),
            await x.GetRequiredService<IAccountsRepository>().GetById(Connector.AccountId, default)));
        // Accrued 1000 then paid 400: 0 − 1000 + 400 = −600, the same here and on the back end.
        Assert.Equal(new Money(-600), buyer.Balance);
        // The account starts at 50000, lends out the 1000 and takes the 400 back, ending at 49400.
        Assert.Equal(new Money(50000 - 1000 + 400), account.Balance);
        Assert.Equal(-600m, (await _connector.Remote().GetBuyerById(Connector.BuyerId.Value, default)).Balance);
    }

    // A back-dated payment comes before two later debts: they are reordered by date and their
    // balances shifted and stored again, not inserted a second time.
    [Fact]
    public async Task A_back_dated_payment_shifts_the_later_balance_items()
    {
        var now = DateTimeOffset.Now;
        await _connector.Send(new CreateDebtFromAccountCommand(Connector.BuyerId, Connector.AccountId, new ClientDateTime(now), new PositiveMoney(1000), ""));
        await _connector.Send(new CreateDebtFromAccountCommand(Connector.BuyerId, Connector.AccountId, new ClientDateTime(now.AddMinutes(1)), new PositiveMoney(200), ""));
        // Dated one minute before the first debt, so it sorts first among the three.
        var paid = await _connector.Send(new PayDebtCommand(Connector.BuyerId, new ClientDateTime(now.AddMinutes(-1)), Connector.AccountId, new PositiveMoney(400), ""));

        Assert.True(paid.IsSuccess, paid.IsFailure ? paid.Error : null);
        var (buyer, last) = await _connector.Read(async x => (
            await x.GetRequiredService<IBuyersRepository>().GetById(Connector.BuyerId, default),
            await x.GetRequiredService<IBuyerBalanceItemsRepository>().GetLast(BuyerBalanceItemSpec.ByBuyerId(Connector.BuyerId), default)));
        // In date order: payment +400 gives 400, debt 1000 gives −600, debt 200 gives −800.
        Assert.Equal(new Money(-800), buyer.Balance);
        // The last item by date is the 200 debt; its balance after was shifted from −200 to −800
        // and matches the buyer.
        Assert.Equal(new Money(-800), last.BalanceAfter);
    }
}
