using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Shifts.Close;
using Raltefen.Connector.UseCases.Shifts.GetLast;
using Raltefen.Connector.UseCases.Shifts.Open;

namespace Raltefen.Connector.Tests.ShiftJobs;

public class ShiftTests : IAsyncLifetime
{
    private readonly Connector _connector = new();

    public Task InitializeAsync() => _connector.InitializeAsync();

    public Task DisposeAsync() => _connector.DisposeAsync();

    [Fact]
    public async Task A_shift_opens_with_the_next_number_closes_and_only_one_is_open_at_a_time()
    {
        var opened = await _connector.Send(new OpenShiftCommand(Connector.CashboxId, new ClientDateTime(DateTimeOffset.Now), new PositiveMoney(100)));
        var again = await _connector.Send(new OpenShiftCommand(Connector.CashboxId, new ClientDateTime(DateTimeOffset.Now), new PositiveMoney(100)));
        var open = await _connector.Send(new GetLastShiftQuery(Connector.CashboxId));
        var closed = await _connector.Send(new CloseShiftCommand(Connector.CashboxId, new ClientDateTime(DateTimeOffset.Now), new PositiveMoney(250), false));
        var last = await _connector.Send(new GetLastShiftQuery(Connector.CashboxId));
        var next = await _connector.Send(new OpenShiftCommand(Connector.CashboxId, new ClientDateTime(DateTimeOffset.Now), new PositiveMoney(250)));

        Assert.True(opened.IsSuccess, opened.IsFailure ? opened.Error : null);
        Assert.Equal("Смена уже открыта", again.Error);
        Assert.Equal((opened.Value, 1L), (open.Value.Id, open.Value.Number.Value));
        Assert.True(closed.IsSuccess, closed.IsFailure ? closed.Error : null);
        Assert.Equal((opened.Value, new Money(250)), (last.Value.Id, last.Value.ActualBalance));
        Assert.NotNull(last.Value.ClosedDate);
        Assert.Equal(2L, (await _connector.Send(new GetLastShiftQuery(Connector.CashboxId))).Value.Number.Value);
        Assert.True(next.IsSuccess);
    }
}
