/*
 * Sends a cash deposit through the use cases and checks that it is refused with a DomainException.
 * The store's licence is expired in the Connector, even though the role holds DepositCash.
 */
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.MoneyOperations.Deposit;

namespace Raltefen.Connector.Tests.ShiftJobs;

public class MoneyOperationTests : IAsyncLifetime
{
    private readonly Connector _connector = new();

    public Task InitializeAsync() => _connector.InitializeAsync();

    public Task DisposeAsync() => _connector.DisposeAsync();

    [Fact]
    public async Task A_deposit_is_refused_for_want_of_a_store_licence()
    {
        var refused = await Assert.ThrowsAsync<DomainException>(() => _connector.Send(new DepositCommand(Connector.AccountId,
            new PositiveMoney(1000), Connector.BasisId, new ClientDateTime(DateTimeOffset.Now), "Размен")));

        // This message is about the store's licence, unlike the cashbox-licence message in the
        // sell tests.
        Assert.Equal("Для совершения операции нужна хотя бы одна активная лицензия на торговую точку", refused.Message);
    }
}
