using System.Text;
using System.Text.Json;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Logging;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Infrastructure.DI;
using Raltefen.Connector.Tests.PosTerminals;
using Raltefen.Connector.Tests.UseCases;
using Raltefen.Connector.Tray.PosTerminals;
using Raltefen.Connector.Tray.PosTerminals.Contracts;
using Raltefen.Connector.UseCases;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.Devices;

namespace Raltefen.Connector.Tests.DeviceJobs;

/// <summary>
/// The device controllers' jobs as the program joins them: controller, AutoMapper profile, mediator
/// pipeline and handler (AddUseCases), database and device hosts (AddInfrastructure) on a
/// temporary SQLite file, and the spooler or terminal stand-ins.
/// </summary>
public sealed class DeviceJobsTests : IAsyncLifetime
{
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "connector-jobs-" + Guid.NewGuid().ToString("N"));
    private readonly List<string> _log = new();
    private ServiceProvider _services = null!;
    private AsyncServiceScope _scope;

    public async Task InitializeAsync()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?>
            {
                ["ConnectionStrings:" + DataAccessExtensions.ConnectionStringName] = $"Data Source={Path.Combine(_folder, "connector.db")}",
                ["RemoteService:BaseAddress"] = "http://127.0.0.1:9/"
            })
            .Build();

        var services = new ServiceCollection()
            .AddSingleton<IConfiguration>(configuration)
            .AddLogging()
            .AddUseCases(new CrossApplicationConfigurator())
            .AddInfrastructure(new CrossApplicationConfigurator())
            .AddAutoMapper(x =>
            {
                x.AddProfile<PosTerminalMapping>();
            });
        // What the tray serves: nobody is signed in (the device endpoints are anonymous).
        services.TryAddSingleton(Fake.Of<IEmployeeContext>(_log, ("get_IsAuthorized", _ => false)));
        services.TryAddSingleton(Fake.Of<ITracingService>(_log));
        services.TryAddSingleton(Fake.Of<IDomainEventsProvider>(_log, ("Pop", _ => null)));
        services.TryAddSingleton(Fake.Of<IDomainEventsDispatcher>(_log));
        services.TryAddSingleton(Fake.Of<ILocalizationService>(_log));
        _services = services.BuildServiceProvider();
        await _services.ExecuteInfrastructureMigrationsAsync();
        _scope = _services.CreateAsyncScope();
    }

    public async Task DisposeAsync()
    {
        await _scope.DisposeAsync();
        await _services.DisposeAsync();
        SqliteConnection.ClearAllPools();
        Directory.Delete(_folder, true);
    }

    private T Get<T>() where T : notnull => _scope.ServiceProvider.GetRequiredService<T>();

    [Fact]
    public async Task A_forte_terminal_saved_then_paid_and_refunded_gives_the_terminal_transactions()
    {
        using var terminal = new TerminalListener(r =>
        {
            var root = JsonDocument.Parse(r.Body).RootElement;
            return root.GetProperty("task").GetString() switch
            {
                "purchase" => (200, """{"data":{"result":0,"transId":"F7"}}"""),
                "refund" => (200, """{"data":{"result":0,"transId":"F8"}}"""),
                _ => (200, """{"data":{"result":0}}""")
            };
        });
        var controller = new PosTerminalController(Get<IMediator>(), Get<AutoMapper.IMapper>());

        var created = await controller.CreatePosTerminal(new CreatePosTerminalRequest
        {
            Name = "Forte", PosType = (int)PaymentSystem.Forte, ConnectionType = (int)ConnectionType.WLAN, Timeout = 30,
            Wlan = new CreatePosTerminalRequest.WlanDto("127.0.0.1", terminal.Port, false, false)
        }, CancellationToken.None);
        var all = (PosTerminalDto[])((JsonResult)await controller.GetAll(CancellationToken.None)).Value!;
        var payment = (PosTransactionDto)((JsonResult)await controller.Payment(all[0].Id, new PosTerminalPaymentRequest { Amount = 99.9m }, CancellationToken.None)).Value!;
        var refund = (PosTransactionDto)((JsonResult)await controller.Refund(all[0].Id, new PosTerminalRefundRequest { RefundTransaction = payment.Result, Amount = 99.9m }, CancellationToken.None)).Value!;

        Assert.IsNotType<BadRequestObjectResult>(created);
        Assert.Equal(("Forte", terminal.Port, "F7", "F8"), (all.Single().Name, all[0].Wlan.Port, payment.RRN, refund.RRN));
        Assert.Contains(terminal.Requests, r => r.Body.Contains("\"purchase\"") && r.Body.Contains("99.9"));
    }
}
