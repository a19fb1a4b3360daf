/*
 * Sends a TrackCanceledPositionsCommand for one nomenclature with a quantity of 2 through the use
 * cases. It then checks that the back end's "canceledPositions" list holds exactly one entry whose
 * JSON contains that nomenclature's id.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Audit.Track;

namespace Raltefen.Connector.Tests.ShiftJobs;

public class AuditTests : IAsyncLifetime
{
    private readonly Connector _connector = new();

    public Task InitializeAsync() => _connector.InitializeAsync();

    public Task DisposeAsync() => _connector.DisposeAsync();

    [Fact]
    public async Task Canceled_positions_reach_the_back_end()
    {
        // A fresh id, so finding it in the entry's JSON shows that this command produced the
        // entry.
        var nomenclatureId = new NomenclatureId(Guid.NewGuid());
        var tracked = await _connector.Send(new TrackCanceledPositionsCommand(Connector.CashboxId,
            new EmployeeId(Guid.Parse("e0000000-0000-4000-8000-000000000001")), new ClientDateTime(DateTimeOffset.Now),
            [new TrackCanceledPositionsCommand.CanceledPosition(nomenclatureId, new Quantity(2))]));

        Assert.True(tracked.IsSuccess, tracked.IsFailure ? tracked.Error : null);
        Assert.Contains(nomenclatureId.Value.ToString(), Assert.Single(_connector.RemoteList("canceledPositions"))!.ToJsonString());
    }
}
