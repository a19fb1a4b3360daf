/*
 * Drives the connector's shift, cashbox and offline-queue use cases end to end through the
 * Connector class. Each test sends commands and queries, and it plays back-end changes by editing
 * the JSON lists that RemoteList returns. It then checks both the use cases' results and those
 * same remote records. xUnit builds a new instance for every test, so each test has its own
 * Connector, which InitializeAsync starts and DisposeAsync ends.
 */
using CSharpFunctionalExtensions;
using System.Text.Json.Nodes;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Cashboxes.Bind;
using Raltefen.Connector.UseCases.Cashboxes.BindStatus;
using Raltefen.Connector.UseCases.Cashboxes.ChangeSettings;
using Raltefen.Connector.UseCases.Cashboxes.GetState;
using Raltefen.Connector.UseCases.Cashboxes.Unbind;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.UseCases.Shifts.Close;
using Raltefen.Connector.UseCases.Shifts.CloseShift;
using Raltefen.Connector.UseCases.Shifts.GetFiscalShiftPrintView;
using Raltefen.Connector.UseCases.Shifts.GetFiscalXReportPrintView;
using Raltefen.Connector.UseCases.Shifts.GetLast;
using Raltefen.Connector.UseCases.Shifts.GetXReportPrintView;
using Raltefen.Connector.UseCases.Shifts.Open;
using Raltefen.Connector.UseCases.Synchronization.Shifts;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.Tests.ShiftJobs;

/// <summary>
/// IAsyncLifetime makes the runner await InitializeAsync before each test body and DisposeAsync
/// after it.
/// </summary>
public class ShiftTests : IAsyncLifetime
{
    /// <summary>
    /// Created with the test instance, but only started in InitializeAsync, which the runner awaits
    /// before the test body.
    /// </summary>
    private readonly Connector _connector = new();

    public Task InitializeAsync() => _connector.InitializeAsync();

    public Task DisposeAsync() => _connector.DisposeAsync();

    /// <summary>
    /// Closes the cashbox's current shift, declaring 250 as the closing amount; the first test
    /// reads that 250 back as the shift's ActualBalance. closeFiscalShift decides whether the
    /// fiscal shift closes too: false gives NotFiscalized, and true gives Fiscalized in the third
    /// test.
    /// </summary>
    private Task<Result<CloseShiftResult>> Close(bool closeFiscalShift) =>
        _connector.Send(new CloseShiftCommand(Connector.CashboxId, new ClientDateTime(DateTimeOffset.Now), new PositiveMoney(250), closeFiscalShift));

    // The back end's shifts come in with a sync; the next shift follows the last of them.
    [Fact]
    public async Task A_shift_opens_after_the_synced_ones_its_x_report_lists_its_sales_and_it_closes()
    {
        // The cashier node goes in as openedBy, and a DeepClone of it goes in as closedBy, because
        // a JsonNode can have only one parent and adding the same instance twice throws.
        var cashier = new JsonObject { ["id"] = "e0000000-0000-4000-8000-000000000001", ["name"] = "Айгуль Сатпаева" };
        // Seeds one closed shift numbered 4 for this cashbox, opened a day ago and closed twelve
        // hours ago, so the sync finds no shift still open.
        _connector.RemoteList("shifts").Add(new JsonObject { ["id"] = Guid.NewGuid().ToString(), ["cashboxId"] = Connector.CashboxId.Value.ToString(),
            ["number"] = 4L, ["openedDate"] = DateTimeOffset.Now.AddDays(-1), ["openedBy"] = cashier, ["closedDate"] = DateTimeOffset.Now.AddHours(-12), ["closedBy"] = cashier.DeepClone() });

        // The sync runs before the open, so the seeded shift is known locally when the new number
        // is chosen; the checks expect 4 + 1 = 5.
        var synced = await _connector.Send(new SyncShiftsCommand(Connector.CashboxId));
        var opened = await _connector.Send(new OpenShiftCommand(Connector.CashboxId, new ClientDateTime(DateTimeOffset.Now), new PositiveMoney(100)));
        // A second open while the first is still open has to fail; its Error is compared with the
        // exact message below.
        var again = await _connector.Send(new OpenShiftCommand(Connector.CashboxId, new ClientDateTime(DateTimeOffset.Now), new PositiveMoney(100)));
        // A sale the back end holds in this shift.
        _connector.RemoteList("sellDocuments").Add(new JsonObject { ["id"] = Guid.NewGuid().ToString(), ["shiftId"] = opened.Value.Value.ToString(), ["total"] = 700m });
        // Asked for after the sale is added to the remote list, so the report's sales line must
        // start with a count of 1.
        var report = await _connector.Send(new GetXReportPrintViewQuery(opened.Value, 32));
        var closed = await Close(false);
        var last = await _connector.Send(new GetLastShiftQuery(Connector.CashboxId));

        // The message argument shows the use case's Error text when a step fails, instead of a
        // bare false.
        Assert.True(synced.IsSuccess, synced.IsFailure ? synced.Error : null);
        Assert.True(opened.IsSuccess, opened.IsFailure ? opened.Error : null);
        Assert.Equal("Смена уже открыта", again.Error);
        Assert.Contains(report.Value, x => x.Value == "Смена № 5");
        Assert.Contains(report.Value, x => x.Value.StartsWith("Продажи (1)"));
        Assert.Equal(FiscalizationStatus.NotFiscalized, closed.Value.FiscalizationStatus);
        // Compares id, number and balance as one tuple: the last shift is the one opened here,
        // numbered 5, with the 250 given at close as its actual balance.
        Assert.Equal((opened.Value, 5L, new Money(250)), (last.Value.Id, last.Value.Number.Value, last.Value.ActualBalance));
        Assert.NotNull(last.Value.ClosedDate);
        // The close reached the back end: the remote record under the opened id has a closedDate,
        // and Assert.Single also fails if that id appears twice.
        Assert.NotNull(Assert.Single(_connector.RemoteList("shifts"), x => x!["id"]!.ToString() == opened.Value.Value.ToString())!["closedDate"]);
    }

    // The shift open here was closed at the back end and the next one opened there: a sync takes both.
    [Fact]
    public async Task A_sync_closes_the_shift_closed_at_the_back_end_and_takes_the_one_opened_there()
    {
        // Opened two hours back, so the remote close (one hour back) and the remote open (now)
        // both come after it.
        var opened = await _connector.Send(new OpenShiftCommand(Connector.CashboxId, new ClientDateTime(DateTimeOffset.Now.AddHours(-2)), new PositiveMoney(100)));
        var cashier = new JsonObject { ["id"] = "e0000000-0000-4000-8000-000000000001", ["name"] = "Айгуль Сатпаева" };
        // Opening wrote the shift to the remote list under the local id; the test edits that
        // record in place to play a close made at the back end.
        var closedThere = Assert.Single(_connector.RemoteList("shifts"), x => x!["id"]!.ToString() == opened.Value.Value.ToString())!;
        closedThere["closedDate"] = DateTimeOffset.Now.AddHours(-1);
        closedThere["closedBy"] = cashier;
        // The next remote shift takes the closed one's number plus one and has no closedDate, so
        // it is the open one there.
        _connector.RemoteList("shifts").Add(new JsonObject { ["id"] = Guid.NewGuid().ToString(), ["cashboxId"] = Connector.CashboxId.Value.ToString(),
            ["number"] = closedThere["number"]!.GetValue<long>() + 1, ["openedDate"] = DateTimeOffset.Now, ["openedBy"] = cashier.DeepClone() });

        var synced = await _connector.Send(new SyncShiftsCommand(Connector.CashboxId));
        var last = await _connector.Send(new GetLastShiftQuery(Connector.CashboxId));

        Assert.True(opened.IsSuccess && synced.IsSuccess, synced.IsFailure ? synced.Error : null);
        // After the sync, the last shift is the remote one rather than the one opened here, and it
        // is still open.
        Assert.NotEqual(opened.Value, last.Value.Id);
        Assert.Null(last.Value.ClosedDate);
    }

    // Closing a shift with its fiscal shift closes the cashbox's fiscal shift at the back end's
    // fiscal service, which answers the closed one's id (its report prints by it) and opens the next.
    [Fact]
    public async Task A_shift_closed_with_its_fiscal_shift_answers_the_closed_fiscal_shift_and_the_next_one_is_opened()
    {
        await _connector.Send(new OpenShiftCommand(Connector.CashboxId, new ClientDateTime(DateTimeOffset.Now), new PositiveMoney(100)));
        var closed = await Close(true);
        // The ! asserts that FiscalData is present after a fiscal close; its FiscalShiftId names
        // the closed fiscal shift, whose print view must show number 1.
        var view = await _connector.Send(new GetFiscalShiftPrintViewQuery(closed.Value.FiscalData!.FiscalShiftId, Connector.CompanyId, null));
        // This report is asked for by cashbox, not by shift id, so it describes the cashbox's
        // current fiscal shift, expected to be number 2.
        var report = await _connector.Send(new GetFiscalXReportForPrintQuery(Connector.CashboxId, Connector.CompanyId, null));

        Assert.Equal(FiscalizationStatus.Fiscalized, closed.Value.FiscalizationStatus);
        Assert.Null(closed.Value.FiscalData.FiscalShiftError);
        Assert.Contains("Фискальная смена № 1", view.Value.Select(x => x.Value));
        Assert.Contains("Фискальная смена № 2", report.Value.Select(x => x.Value));
    }

    /// <summary>
    /// remote is read once and asserted on after the later steps, so the list must hold the live
    /// record that each step updates.
    /// </summary>
    [Fact]
    public async Task A_cashbox_is_bound_its_settings_changed_and_unbound_here_and_at_the_back_end()
    {
        var bound = await _connector.Send(new CashboxBindCommand(Connector.CashboxId));
        var status = await _connector.Send(new CashboxBindStatusQuery(Connector.CashboxId));
        var remote = _connector.RemoteList("cashboxes")[0]!;
        Assert.True(bound.IsSuccess, bound.IsFailure ? bound.Error : null);
        Assert.True(status.Value.IsBound());
        Assert.True(remote["isBind"]!.GetValue<bool>());

        // Only ShowPhotos is set; the check reads it back as settings.showPhotos in the remote
        // JSON.
        var changed = await _connector.Send(new ChangeCashboxSettingsCommand(Connector.CashboxId, new CashboxSettings { ShowPhotos = true }));
        var unbound = await _connector.Send(new UnbindCashboxCommand(Connector.CashboxId));

        Assert.True(changed.IsSuccess, changed.IsFailure ? changed.Error : null);
        Assert.True(remote["settings"]!["showPhotos"]!.GetValue<bool>());
        Assert.True(unbound.IsSuccess, unbound.IsFailure ? unbound.Error : null);
        // The bind status is queried again rather than reusing status, so IsBound reflects the
        // unbind.
        Assert.False((await _connector.Send(new CashboxBindStatusQuery(Connector.CashboxId))).Value.IsBound());
        Assert.False(remote["isBind"]!.GetValue<bool>());
    }

    // The shift events carry no parent: the back end takes the shift under the id it was given here.
    [Fact]
    public async Task A_shift_opened_and_closed_while_the_back_end_is_down_is_queued_and_sent_once_it_is_back()
    {
        // With the remote stopped, both commands still succeed locally and leave one queued event
        // each, hence IsOnline false and a queue count of 2.
        await _connector.StopRemote();
        var opened = await _connector.Send(new OpenShiftCommand(Connector.CashboxId, new ClientDateTime(DateTimeOffset.Now), new PositiveMoney(100)));
        var closed = await Close(false);
        var state = await _connector.Send(new GetCashboxStateQuery(Connector.CashboxId));

        Assert.True(opened.IsSuccess && closed.IsSuccess);
        Assert.Equal((false, 2), (state.Value.IsOnline, state.Value.CountInQueue));

        await _connector.RestartRemote();
        // The upload is started directly through ISyncQueueService, so the queue is flushed at a
        // known point before the checks.
        await _connector.Read(x => x.GetRequiredService<ISyncQueueService>().UploadAsync(default));

        Assert.True((await _connector.Send(new GetCashboxStateQuery(Connector.CashboxId))).Value.IsOnline);
        // Both queued events arrived: the remote shift exists under the local id and carries a
        // closedDate.
        Assert.NotNull(Assert.Single(_connector.RemoteList("shifts"), x => x!["id"]!.ToString() == opened.Value.Value.ToString())!["closedDate"]);
    }
}
