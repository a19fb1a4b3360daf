/*
 * Exercises the offline sync queue: with the back end stopped, commands still succeed locally and
 * are queued. After RestartRemote, UploadAsync sends them. The tests check the local balance, the
 * count of pending events and what the back end ends up holding.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Buyers.ActualizeById;
using Raltefen.Connector.UseCases.Buyers.AddDebt;
using Raltefen.Connector.UseCases.Buyers.Create;
using Raltefen.Connector.UseCases.Synchronization.Buyers;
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
        // The debt is applied locally, taking the buyer from 0 to −1000, even though the back end
        // is down.
        Assert.Equal(new Money(-1000), (await _connector.Read(x => x.GetRequiredService<IBuyersRepository>().GetById(Connector.BuyerId, default).AsTask())).Balance);
        // Exactly one pending event: the debt waiting for upload.
        Assert.Equal(1, await _connector.Read(x => x.GetRequiredService<ISyncQueueService>().GetPendingEventsCountAsync(default)));

        await _connector.RestartRemote();
        // The token was renewed by RestartRemote, so the upload is sent with it.
        await _connector.Read(x => x.GetRequiredService<ISyncQueueService>().UploadAsync(default));

        Assert.Equal(0, await _connector.Read(x => x.GetRequiredService<ISyncQueueService>().GetPendingEventsCountAsync(default)));
        // The back end's buyer now shows the uploaded −1000.
        Assert.Equal(-1000m, (await _connector.Remote().GetBuyerById(Connector.BuyerId.Value, default)).Balance);
    }

    // A buyer made offline with the XIN of a buyer the back end holds (the seed's Дина Ким) takes
    // the back end's id there on upload: actualizing it, a debt on it and the buyers' sync reach
    // that buyer and keep it here under its own id, once.
    [Fact]
    public async Task A_buyer_whose_id_the_back_end_replaced_is_actualized_charged_and_synced_as_the_back_ends()
    {
        await _connector.StopRemote();
        // Created offline, so the buyer has only a local id and is queued for upload.
        var created = await _connector.Send(new CreateBuyerCommand(new Xin("850505400002"), "Дина", new Phone("77020000003"), "", ""));
        await _connector.RestartRemote();
        await _connector.Read(x => x.GetRequiredService<ISyncQueueService>().UploadAsync(default));

        // Actualizing under the local id returns the back end's name and code, Дина Ким and B-2.
        var actualized = await _connector.Send(new ActualizeByIdCommand(created.Value));
        var accrued = await _connector.Send(new CreateDebtFromAccountCommand(created.Value, Connector.AccountId,
            new ClientDateTime(DateTimeOffset.Now), new PositiveMoney(100), "В долг"));
        var synced = await _connector.Send(new SyncBuyersCommand(OnlineRequired: true));

        Assert.True(actualized.IsSuccess, actualized.IsFailure ? actualized.Error : null);
        Assert.Equal(("Дина Ким", "B-2"), (actualized.Value.Name, actualized.Value.Code));
        Assert.True(accrued.IsSuccess, accrued.IsFailure ? accrued.Error : null);
        Assert.True(synced.IsSuccess, synced.IsFailure ? synced.Error : null);
        // Looks the buyer up by the back end's code.
        var buyers = await _connector.Read(x => x.GetRequiredService<IBuyersRepository>().GetBy(new NSpecifications.Spec<Buyer>(b => b.Code == "B-2"), default));
        // Exactly one local buyer has code B-2; it keeps the id from the offline create and holds
        // −3600, the 100 debt included.
        Assert.Equal((created.Value, new Money(-3600)), (Assert.Single(buyers).Id, buyers[0].Balance));
    }
}
