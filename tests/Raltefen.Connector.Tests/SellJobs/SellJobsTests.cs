using System.Globalization;
using MediatR;
using Unit = Raltefen.Connector.Domain.Entities.Unit;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DI;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.Tray.Services;
using Raltefen.Connector.Tests.UseCases;
using Raltefen.Connector.UseCases;
using Raltefen.Connector.UseCases.ReturnSells.PrintView;
using Raltefen.Connector.UseCases.Sells.Create;
using Raltefen.Connector.UseCases.Sells.FindForReturn;
using Raltefen.Connector.UseCases.Sells.GetById;
using Raltefen.Connector.UseCases.Sells.GetFiltered;
using Raltefen.Connector.UseCases.Services;

namespace Raltefen.Connector.Tests.SellJobs;

/// <summary>
/// Sell and return jobs through the mediator of AddUseCases + AddInfrastructure on a temporary
/// SQLite file; only the signed-in employee, tracing and localization (006's pieces) are given
/// by the test; the receipt link is 006's DocumentQrService.
/// </summary>
public sealed class SellJobsTests : IAsyncDisposable
{
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "sell-jobs-" + Guid.NewGuid().ToString("N"));
    private readonly List<string> _log = new();
    private readonly ServiceProvider _services;
    private readonly Company _company;
    private readonly Store _store;
    private readonly Cashbox _cashbox;
    private readonly Employee _employee;
    private readonly Shift _shift;
    private readonly Nomenclature _milk;
    private readonly PaymentMethod _cash;

    public SellJobsTests()
    {
        CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?>
            {
                ["ConnectionStrings:" + DataAccessExtensions.ConnectionStringName] =
                    $"Data Source={Path.Combine(_folder, "connector.db")};Default Timeout=2",
                ["RemoteService:BaseAddress"] = "http://127.0.0.1:5290"
            })
            .Build();
        var services = new ServiceCollection()
            .AddSingleton<IConfiguration>(configuration)
            .AddLogging();
        var configurator = new CrossApplicationConfigurator();
        services.AddUseCases(configurator);
        services.AddInfrastructure(configurator);
        services.AddSingleton(Fake.Of<IEmployeeContext>(_log,
            ("get_IsAuthorized", _ => true),
            ("get_EmployeeId", _ => _employee!.Id),
            ("get_CompanyId", _ => _company!.Id)));
        var scope = Fake.Of<ITracedOperationScope>(_log, ("Dispose", _ => null), ("MarkFailed", _ => null));
        services.AddSingleton(Fake.Of<ITracingService>(_log, ("StartOperation", _ => scope)));
        services.AddSingleton(Fake.Of<ILocalizationService>(_log, ("GetString", args => args[0])));
        services.AddSingleton(new RemoteServiceOptions { BaseAddress = "http://127.0.0.1:5290" });
        services.AddSingleton<IDocumentQrService, DocumentQrService>();
        if (services.All(x => x.ServiceType != typeof(IDomainEventsProvider)))
            services.AddSingleton(Fake.Of<IDomainEventsProvider>(_log, ("Pop", _ => null)));
        if (services.All(x => x.ServiceType != typeof(IDomainEventsDispatcher)))
            services.AddSingleton(Fake.Of<IDomainEventsDispatcher>(_log, ("Dispatch", _ => Task.CompletedTask)));
        _services = services.BuildServiceProvider();

        _company = new Company(new CompanyId(Guid.NewGuid()), new Xin("123456789012"), new LocalizableString("Компания"),
            LegalForm.LLP, new Address(new LocalizableString("Алматы")), false);
        // What the back-end stand-in hands out: a store licence in force, a cashbox licence expired.
        var storeLicense = new License("Тариф", LicenseStatus.Active, DateTime.Now.AddDays(3), null, null, [TariffFeature.SellMode]);
        var cashboxLicense = new License("Тариф", LicenseStatus.Expired, DateTime.Now.AddDays(-1), null, null, [TariffFeature.SellMode]);
        _store = new Store(new StoreId(Guid.NewGuid()), _company, new LocalizableString("Магазин"),
            new Address(new LocalizableString("ул.")), storeLicense,
            new InvariablePrice(new PriceId(7), _company, new LocalizableString("Розница")));
        var warehouse = new Warehouse(new WarehouseId(Guid.NewGuid()), _company, new LocalizableString("Склад"),
            new Address(new LocalizableString("ул.")));
        _store.AddAccess(warehouse);
        _store.SetMain(warehouse);
        _cashbox = new Cashbox(new CashboxId(Guid.NewGuid()), _store, new LocalizableString("Касса"), cashboxLicense);
        _employee = new Employee(new EmployeeId(Guid.NewGuid()),
            new User(new UserId(Guid.NewGuid()), new Phone("77010000001"), "-", "Иван"), _company);
        _employee.SetRole(new Role(new RoleId(Guid.NewGuid()), new LocalizableString("Кассир"),
            [PermissionCode.CreateSell, PermissionCode.ViewSellList, PermissionCode.CreateReturnSell]));
        _employee.ResourceAccess.AddAccessTo(_store);
        _employee.ResourceAccess.AddAccessTo(_cashbox);
        _shift = new Shift(_cashbox, new ShiftNumber(1), new ClientDateTime(DateTimeOffset.Now), Money.Zero, _employee);
        var unit = new Unit(new UnitId(Guid.NewGuid()), new LocalizableString("шт"), false, 796, 1);
        _milk = new Nomenclature(new NomenclatureId(Guid.NewGuid()), _company, new LocalizableString("Молоко"),
            new Barcode("4601234567893"), unit, new ArticleNumber("A-1"), null, null, null, new Percent(12),
            new PositiveMoney(80), [new PriceInstance(new PriceId(7), new PositiveMoney(100))], false, false, null);
        _cash = new PaymentMethod(new PaymentMethodId(Guid.NewGuid()), new AccountId(Guid.NewGuid()), AccountType.Cash,
            _cashbox, new LocalizableString("Наличные"), null!, null!);
        _unit = unit;
    }

    private readonly Unit _unit;

    private async Task<SellDocument> SyncedSell()
    {
        await _services.ExecuteInfrastructureMigrationsAsync();
        var sell = new SellDocument(_shift, _employee, new DocumentNumber("K1", 5), new ClientDateTime(DateTimeOffset.Now),
            [new SellPosition(1, _milk.Id, new Quantity(3), new PositiveMoney(100), new PositiveMoney(300), null, new Percent(12), new PriceId(7), [])],
            [], [new Payment(1, _cash.Id, new PositiveMoney(300))], new PositiveMoney(300),
            PriceRoundingType.WithoutRounding, null, false, null);

        await using var scope = _services.CreateAsyncScope();
        var provider = scope.ServiceProvider;
        await provider.GetRequiredService<ICompaniesRepository>().Save(_company, default);
        await provider.GetRequiredService<IRolesRepository>().Save(_employee.Role, default);
        await provider.GetRequiredService<ICashboxesRepository>().Save(_cashbox, default);
        await provider.GetRequiredService<IEmployeesRepository>().Save(_employee, default);
        await provider.GetRequiredService<IShiftsRepository>().Save(_shift, default);
        await provider.GetRequiredService<IUnitsRepository>().Save(_unit, default);
        await provider.GetRequiredService<INomenclatureRepository>().Save(_milk, default);
        await provider.GetRequiredService<IPaymentMethodsRepository>().Save(_cash, default);
        await provider.GetRequiredService<ISellDocumentsRepository>().Save(sell, default);
        return sell;
    }

    private async Task<TResponse> Send<TResponse>(IRequest<TResponse> request)
    {
        await using var scope = _services.CreateAsyncScope();
        return await scope.ServiceProvider.GetRequiredService<IMediator>().Send(request);
    }

    [Fact]
    public async Task Synced_sells_are_listed_for_their_cashbox_and_open_by_id()
    {
        var sell = await SyncedSell();

        var page = await Send(new GetFilteredSellDocumentQuery(new PagingViewQuery<SellDocumentItemCriteria>(
            new SellDocumentItemCriteria
            {
                Filter = new SellDocumentItemCriteria.FilterCriteria { CashboxId = [_cashbox.Id], StoreId = _store.Id }
            }, 0, 10, null!, true)));
        var opened = await Send(new GetSellDocumentQuery(sell.Id));

        Assert.True(page.IsSuccess, page.IsFailure ? page.Error : null);
        Assert.Equal("K1-5", Assert.Single(page.Value.Data).Number.Value);
        Assert.True(opened.IsSuccess, opened.IsFailure ? opened.Error : null);
        Assert.Equal(_cashbox.Id, opened.Value.Cashbox.Id);
        Assert.Equal(_milk.Id, Assert.Single(opened.Value.Positions).Nomenclature.Id);
    }

    [Fact]
    public async Task A_sell_is_found_for_return_and_a_return_against_it_prints_the_returned_lines()
    {
        var sell = await SyncedSell();
        var refund = new ReturnSellDocument(_shift, _employee, sell.Id, new DocumentNumber("K1", 6),
            new ClientDateTime(DateTimeOffset.Now),
            [new ReturnSellPosition(1, _milk.Id, new Quantity(2), new PositiveMoney(100), new PositiveMoney(200), new Percent(12), new PriceId(7), [], null!)],
            [], [new Payment(1, _cash.Id, new PositiveMoney(200))], new PositiveMoney(200),
            PriceRoundingType.WithoutRounding, false);
        await using (var scope = _services.CreateAsyncScope())
            await scope.ServiceProvider.GetRequiredService<IReturnSellDocumentsRepository>().Save(refund, default);

        var found = await Send(new FindSellDocumentForReturnQuery(new DocumentNumber("K1", 5), _cashbox.Id));
        var view = await Send(new GetReturnSellDocumentPrintViewQuery { DocumentId = refund.Id, CompanyId = _company.Id });

        Assert.True(found.IsSuccess, found.IsFailure ? found.Error : null);
        Assert.Equal(sell.Id, found.Value.Id);
        Assert.Equal(new Quantity(1), Assert.Single(found.Value.Positions).Left);

        Assert.True(view.IsSuccess, view.IsFailure ? view.Error : null);
        var line = Assert.Single(view.Value.Positions);
        Assert.Equal("Молоко", line.Nomenclature.Name.ToString());
        Assert.Equal(new Quantity(2), line.Quantity);
        Assert.Equal(DocumentType.ReturnSell, view.Value.DocumentType);
        Assert.Equal(AccountType.Cash, Assert.Single(view.Value.Payments).AccountType);
        Assert.StartsWith("http://127.0.0.1:5290/product-receipt-view/return?cmp=", view.Value.QrCodeUrl);
        Assert.Contains($"dc={refund.Id}", view.Value.QrCodeUrl);
    }

    [Fact]
    public async Task Creating_a_sell_is_refused_for_want_of_a_cashbox_licence()
    {
        await SyncedSell();

        var refused = await Assert.ThrowsAsync<DomainException>(() => Send(new CreateSellCommand
        {
            StoreId = _store.Id,
            CashboxId = _cashbox.Id,
            Date = new ClientDateTime(DateTimeOffset.Now),
            Positions = [new CreateSellCommand.Position(_milk.Id, new Quantity(1), new PositiveMoney(100), null!, null!, new PositiveMoney(100), new PriceId(7), [])],
            UniversalPositions = [],
            Payments = [new CreateSellCommand.Payment(1, _cash.Id, new PositiveMoney(100), null!)],
            Total = new PositiveMoney(100)
        }));

        Assert.Equal("Для совершения операции нужна лицензия на данную кассу", refused.Message);
        await using var scope = _services.CreateAsyncScope();
        Assert.Empty(await scope.ServiceProvider.GetRequiredService<ISellDocumentsRepository>().GetBy(
            new NSpecifications.Spec<SellDocument>(x => x.Cashbox == _cashbox.Id && x.Number != new DocumentNumber("K1", 5)), default));
    }

    public async ValueTask DisposeAsync()
    {
        await _services.DisposeAsync();
        SqliteConnection.ClearAllPools();
        if (Directory.Exists(_folder))
            Directory.Delete(_folder, true);
    }
}
