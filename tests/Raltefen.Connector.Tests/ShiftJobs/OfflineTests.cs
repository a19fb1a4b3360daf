using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Buyers.AddDebt;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.Tests.ShiftJobs;

public class OfflineTests : IAsyncLifetime
{
    private readonly Connector _connector = new();

    public Task InitializeAsync() => _connector.InitializeAsync();

    public Task DisposeAsync() => _connector.DisposeAsync();

    [Fact]
    public async Task A_debt_accrued_while_the_back_end_is_down_is_kept_queued_and_sent_once_it_is_back()
    {
        await _connector.StopRemote();

        var accrued = await _connector.Send(new CreateDebtFromAccountCommand(Connector.BuyerId, Connector.AccountId,
            new ClientDateTime(DateTimeOffset.Now), new PositiveMoney(1000), "В долг"));

        Assert.True(accrued.IsSuccess, accrued.IsFailure ? accrued.Error : null);
        Assert.Equal(new Money(-1000), (await _connector.Read(x => x.GetRequiredService<IBuyersRepository>().GetById(Connector.BuyerId, default).AsTask())).Balance);
        Assert.Equal(1, await _connector.Read(x => x.GetRequiredService<ISyncQueueService>().GetPendingEventsCountAsync(default)));

        await _connector.RestartRemote();
        await _connector.Read(x => x.GetRequiredService<ISyncQueueService>().UploadAsync(default));

        Assert.Equal(0, await _connector.Read(x => x.GetRequiredService<ISyncQueueService>().GetPendingEventsCountAsync(default)));
        Assert.Equal(-1000m, (await _connector.Remote().GetBuyerById(Connector.BuyerId.Value, default)).Balance);
    }
}
