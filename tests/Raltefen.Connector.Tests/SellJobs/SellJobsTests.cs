using System.Globalization;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Host = Raltefen.Connector.Tests.ShiftJobs.Connector;
using Raltefen.Connector.Tray.Services;
using Raltefen.Connector.Tray.Services.PrintDocumentsView;
using Raltefen.Connector.UseCases.ReturnSells.Create;
using Raltefen.Connector.UseCases.ReturnSells.PrintView;
using Raltefen.Connector.UseCases.Sells.Create;
using Raltefen.Connector.UseCases.Sells.FindForReturn;
using Raltefen.Connector.UseCases.Sells.Fiscalize;
using Raltefen.Connector.UseCases.Sells.GetById;
using Raltefen.Connector.UseCases.Sells.GetFiltered;
using Raltefen.Connector.UseCases.Sells.Print;
using Raltefen.Connector.UseCases.Sells.PrintView;
using Raltefen.Connector.UseCases.Synchronization.ReturnSellDocuments;
using Raltefen.Connector.UseCases.Synchronization.SellDocuments;
using Raltefen.Contracts.Documents.ReturnSellDocuments;
using Unit = Raltefen.Connector.Domain.Entities.Unit;

namespace Raltefen.Connector.Tests.SellJobs;

/// <summary>
/// Sell and return jobs through the use cases as the program joins them, against the back end
/// stand-in, whose seed holds one sale (A1-000001: 2 × "Молоко 2,5%" for 900, paid 1000 in cash)
/// in a closed shift of its cashbox.
/// </summary>
public class SellJobsTests : IAsyncLifetime
{
    private static readonly DocumentId SeedSell = new(Guid.Parse("5e110000-0000-4000-8000-000000000001"));
    private static readonly NomenclatureId Milk = new(Guid.Parse("70000000-0000-4000-8000-000000000002"));
    private static readonly PaymentMethodId Cash = new(Guid.Parse("d0000000-0000-4000-8000-000000000001"));

    private readonly Host _connector = new(PermissionCode.CreateSell, PermissionCode.ViewSellList, PermissionCode.CreateReturnSell);

    /// <summary>
    /// The pieces a sale names (the store's warehouse, the milk, its unit, the cash payment method)
    /// stand locally as their own syncs leave them; the cashbox's sales are synced.
    /// </summary>
    public async Task InitializeAsync()
    {
        // The receipts and the catalogue speak the program's language; the test runs in ru-RU.
        CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("ru-RU");
        await _connector.InitializeAsync();
        await _connector.Read(async x =>
        {
            var company = await x.GetRequiredService<ICompaniesRepository>().GetById(Host.CompanyId, default);
            var cashbox = await x.GetRequiredService<ICashboxesRepository>().GetById(Host.CashboxId, default);
            var warehouse = new Warehouse(new WarehouseId(Guid.Parse("40000000-0000-4000-8000-000000000001")), company,
                new LocalizableString("Склад на Абая"), new Address(new LocalizableString("Алматы, ул. Абая 1")));
            await x.GetRequiredService<IWarehousesRepository>().Save(warehouse, default);
            cashbox.Store.AddAccess(warehouse);
            cashbox.Store.SetMain(warehouse);
            await x.GetRequiredService<IStoresRepository>().Update(cashbox.Store, default);
            var unit = new Unit(new UnitId(Guid.Parse("0a000000-0000-4000-8000-000000000001")), new LocalizableString("шт"), false, 796, 1);
            await x.GetRequiredService<IUnitsRepository>().Save(unit, default);
            await x.GetRequiredService<INomenclatureRepository>().Save(new Nomenclature(Milk, company, new LocalizableString("Молоко 2,5%"),
                new Barcode("4601234567893"), unit, new ArticleNumber("M-002"), null, null, null, new Percent(12),
                new PositiveMoney(380), [new PriceInstance(new PriceId(1), new PositiveMoney(450))], false, false, null), default);
            await x.GetRequiredService<IPaymentMethodsRepository>().Save(new PaymentMethod(Cash, Host.AccountId, AccountType.Cash,
                cashbox, new LocalizableString("Наличные"), null!, null!), default);
            return 0;
        });
        var synced = await _connector.Send(new SyncSellDocumentsCommand(Host.CashboxId));
        Assert.True(synced.IsSuccess, synced.IsFailure ? synced.Error : null);
    }

    public SellJobsTests() => CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("ru-RU");

    public Task DisposeAsync() => _connector.DisposeAsync();

    /// <summary>
    /// The print-view endpoint's answer: the document as the query gathers it, laid out by the
    /// program's PrintViewBuilder in the same request scope.
    /// </summary>
    private Task<(string[] Lines, string QrCodeUrl)> PrintView(IRequest<Result<DocumentPrintDto>> query) => _connector.Read(async x =>
    {
        var view = await x.GetRequiredService<IMediator>().Send(query);
        Assert.True(view.IsSuccess, view.IsFailure ? view.Error : null);
        var lines = new PrintViewBuilder(new LocalizationService()).CreatePrintView(view.Value, 32, null).Value;
        return (lines.Select(l => l.Value).ToArray(), view.Value.QrCodeUrl);
    });

    [Fact]
    public async Task A_synced_sell_is_listed_opens_by_id_prints_and_is_found_for_return()
    {
        var page = await _connector.Send(new GetFilteredSellDocumentQuery(new PagingViewQuery<SellDocumentItemCriteria>(
            new SellDocumentItemCriteria { Filter = new SellDocumentItemCriteria.FilterCriteria { CashboxId = [Host.CashboxId] } },
            0, 10, null!, true)));
        var opened = await _connector.Send(new GetSellDocumentQuery(SeedSell));
        var view = await PrintView(new GetSellDocumentPrintViewQuery { CompanyId = Host.CompanyId, DocumentId = SeedSell });
        var found = await _connector.Send(new FindSellDocumentForReturnQuery(new DocumentNumber("A1-000001"), Host.CashboxId));

        Assert.Equal("A1-000001", Assert.Single(page.Value.Data).Number.Value);
        Assert.Equal(Milk, Assert.Single(opened.Value.Positions).Nomenclature.Id);
        Assert.Equal(Host.CashboxId, opened.Value.Cashbox.Id);
        Assert.Contains("1. Молоко 2,5%", view.Lines);
        Assert.Contains(view.Lines, x => x.StartsWith("Сдача:") && x.EndsWith("100.00"));
        Assert.StartsWith("http://127.0.0.1:", view.QrCodeUrl);
        Assert.Contains($"/product-receipt-view/sell?cmp={Host.CompanyId}&dc={SeedSell}", view.QrCodeUrl);
        Assert.Equal(SeedSell, found.Value.Id);
        Assert.Equal(new Quantity(2), Assert.Single(found.Value.Positions).Left);
    }

    [Fact]
    public async Task A_return_made_against_a_synced_sell_is_synced_and_its_print_view_has_the_returned_lines()
    {
        // Another till of the company returns one of the two: the back end holds it in a new shift.
        var remote = _connector.Remote();
        await remote.OpenShift(new Raltefen.Contracts.Shift.OpenShiftRequest(Host.CashboxId.Value, DateTimeOffset.Now, 0, null), default);
        var created = await remote.CreateReturnSellDocument(new CreateReturnSellDocumentRequest
        {
            CashboxId = Host.CashboxId.Value, SellDocumentId = SeedSell.Value, Date = DateTimeOffset.Now, Total = 450,
            Positions = [new() { Order = 1, NomenclatureId = Milk.Value, Quantity = 1, Price = 450, Total = 450 }],
            Payments = [new() { Order = 1, PaymentMethodId = Cash.Value, Sum = 450 }]
        }, default);
        var refund = new DocumentId(created.Content!.DocumentId);

        Assert.True((await _connector.Send(new SyncSellDocumentsCommand(Host.CashboxId))).IsSuccess);
        var synced = await _connector.Send(new SyncReturnSellDocumentsCommand(Host.CashboxId));
        var found = await _connector.Send(new FindSellDocumentForReturnQuery(new DocumentNumber("A1-000001"), Host.CashboxId));
        var view = await PrintView(new GetReturnSellDocumentPrintViewQuery { CompanyId = Host.CompanyId, DocumentId = refund });

        Assert.True(synced.IsSuccess, synced.IsFailure ? synced.Error : null);
        Assert.Equal(new Quantity(1), Assert.Single(found.Value.Positions).Left);
        Assert.Contains("ВОЗВРАТ ПРОДАЖИ", view.Lines);
        Assert.Equal(["1. Молоко 2,5%", "   1.000 шт x 450.00"], view.Lines.SkipWhile(x => !x.StartsWith("1. ")).Take(2));
        Assert.Contains(view.Lines, x => x.StartsWith("Наличные:") && x.EndsWith("450.00"));
        Assert.Contains($"/product-receipt-view/return?cmp={Host.CompanyId}&dc={refund}", view.QrCodeUrl);
    }

    [Fact]
    public async Task Fiscalising_a_sell_asks_the_back_end_and_gives_its_answer()
    {
        var fiscalised = await _connector.Send(new FiscalizeSellDocumentCommand(SeedSell));

        Assert.True(fiscalised.IsSuccess, fiscalised.IsFailure ? fiscalised.Error : null);
        Assert.Equal(SeedSell, fiscalised.Value.DocumentId);
        Assert.Equal(global::RemoteService.RemoteStore.NoFiscalService, fiscalised.Value.FiscalizationError);
    }

    [Fact]
    public async Task Creating_a_sell_or_a_return_is_refused_for_want_of_a_cashbox_licence()
    {
        var date = new ClientDateTime(DateTimeOffset.Now);
        var sell = await Assert.ThrowsAsync<DomainException>(() => _connector.Send(new CreateSellCommand
        {
            StoreId = new StoreId(Guid.Parse("50000000-0000-4000-8000-000000000001")), CashboxId = Host.CashboxId, Date = date,
            Positions = [new CreateSellCommand.Position(Milk, new Quantity(1), new PositiveMoney(450), null!, null!, new PositiveMoney(450), new PriceId(1), [])],
            UniversalPositions = [], Payments = [new CreateSellCommand.Payment(1, Cash, new PositiveMoney(450), null!)], Total = new PositiveMoney(450)
        }));
        var refund = await Assert.ThrowsAsync<DomainException>(() => _connector.Send(new CreateReturnSellCommand
        {
            CashboxId = Host.CashboxId, SellDocumentId = SeedSell, Date = date,
            Positions = [new CreateReturnSellCommand.Position(1, Milk, new Quantity(1), new PositiveMoney(450), new PositiveMoney(450), [], null!)],
            UniversalPositions = [], Payments = [new CreateReturnSellCommand.Payment(1, Cash, new PositiveMoney(450), null!)], Total = new PositiveMoney(450)
        }));

        Assert.Equal("Для совершения операции нужна лицензия на данную кассу", sell.Message);
        Assert.Equal(sell.Message, refund.Message);
        Assert.Single(_connector.RemoteList("sellDocuments"));
        Assert.Empty(_connector.RemoteList("returnSellDocuments"));
    }

    [Fact]
    public async Task Without_the_back_end_a_receipt_is_laid_out_from_the_local_ticket_template()
    {
        await _connector.Read(async x =>
        {
            await x.GetRequiredService<ITicketTemplatesRepository>().Save(new Raltefen.Connector.Domain.Entities.TicketTemplate(new TicketTemplateId(Guid.NewGuid()),
                Host.CompanyId, "Спасибо за покупку!", "Ждём вас снова", null!), default);
            return 0;
        });
        await _connector.StopRemote();

        var printed = await _connector.Send(new PrintSellQuery(0, SeedSell, 32, true, CultureInfo.GetCultureInfo("kk-KZ")));

        Assert.True(printed.IsSuccess, printed.IsFailure ? printed.Error : null);
        var lines = printed.Value.Select(x => x.Value.Trim()).ToArray();
        Assert.Equal("Спасибо за покупку!", lines[0]);
        Assert.Equal("Ждём вас снова", lines[^1]);
        Assert.Contains("1. Молоко 2,5%", lines);
        Assert.Contains(printed.Value, x => x.Type == PrintContentType.QrCode && x.Value.Contains($"dc={SeedSell}"));
    }
}
