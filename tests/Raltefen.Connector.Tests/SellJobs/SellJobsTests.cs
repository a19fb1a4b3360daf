/*
 * Drives the sell and return controllers end to end against a back end whose seed holds one sale.
 * InitializeAsync first lets the Connector host store the company, store and cashbox. It then
 * saves the warehouse, unit, milk and cash method that the sale names, and syncs the cashbox's
 * sales so the seed sale is held locally. Call builds both controllers in one scope over that
 * scope's mediator, a mapper built from the program's profiles and a receipt builder, and unwraps
 * JSON answers. Each instance of the class owns its own Connector, and with it its own database
 * file and back end.
 */
using System.Globalization;
using AutoMapper;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Host = Raltefen.Connector.Tests.ShiftJobs.Connector;
using Raltefen.Connector.Tests.UseCases;
using Raltefen.Connector.Tray.Controllers;
using Raltefen.Connector.Tray.Mappings;
using Raltefen.Connector.Tray.Services;
using Raltefen.Connector.Tray.Services.PrintDocumentsView;
using Raltefen.Connector.UseCases.Sells.Print;
using Raltefen.Connector.UseCases.Sells.PrintView;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Shifts.CloseFiscalShift;
using Raltefen.Connector.UseCases.Shifts.GetFiscalShiftPrintView;
using Raltefen.Connector.UseCases.Shifts.GetFiscalXReportPrintView;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Documents.Common;
using Raltefen.Contracts.Documents.ReturnSellDocuments;
using Raltefen.Contracts.Documents.SellDocuments;
using Unit = Raltefen.Connector.Domain.Entities.Unit;

namespace Raltefen.Connector.Tests.SellJobs;

/// <summary>
/// Sell and return jobs through the program's sell and return controllers over the use cases as
/// the program joins them, against the back end stand-in, whose seed holds one sale (A1-000001:
/// 2 × "Молоко 2,5%" for 900, paid 1000 in cash) in a closed shift of its cashbox.
/// </summary>
public class SellJobsTests : IAsyncLifetime
{
    /// <summary>
    /// Ids the back end's seed uses for its sale, its milk and its cash payment method; records
    /// saved locally under these ids line up with what sync and the print views fetch.
    /// </summary>
    private static readonly DocumentId SeedSell = new(Guid.Parse("5e110000-0000-4000-8000-000000000001"));
    private static readonly NomenclatureId Milk = new(Guid.Parse("70000000-0000-4000-8000-000000000002"));
    private static readonly PaymentMethodId Cash = new(Guid.Parse("d0000000-0000-4000-8000-000000000001"));

    /// <summary>
    /// The role gets these four permissions, yet the Connector still gives the store and cashbox
    /// expired licences, which the licence test relies on.
    /// </summary>
    private readonly Host _connector = new(PermissionCode.CreateSell, PermissionCode.ViewSellList, PermissionCode.CreateReturnSell, PermissionCode.OpenCashRegister);

    /// <summary>
    /// The pieces a sale names (the store's warehouse, the milk, its unit, the cash payment method)
    /// stand locally as their own syncs leave them; the cashbox's sales are synced.
    /// </summary>
    public async Task InitializeAsync()
    {
        // The receipts and the catalogue speak the program's language; the test runs in ru-RU.
        CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("ru-RU");
        // Must run first: it stores the company, store and cashbox that the lookups below read
        // back.
        await _connector.InitializeAsync();
        await _connector.Read(async x =>
        {
            var company = await x.GetRequiredService<ICompaniesRepository>().GetById(Host.CompanyId, default);
            var cashbox = await x.GetRequiredService<ICashboxesRepository>().GetById(Host.CashboxId, default);
            var warehouse = new Warehouse(new WarehouseId(Guid.Parse("40000000-0000-4000-8000-000000000001")), company,
                new LocalizableString("Склад на Абая"), new Address(new LocalizableString("Алматы, ул. Абая 1")));
            await x.GetRequiredService<IWarehousesRepository>().Save(warehouse, default);
            // The store gains access to the warehouse and takes it as main; Update is used because
            // the Connector already saved the store.
            cashbox.Store.AddAccess(warehouse);
            cashbox.Store.SetMain(warehouse);
            await x.GetRequiredService<IStoresRepository>().Update(cashbox.Store, default);
            var unit = new Unit(new UnitId(Guid.Parse("0a000000-0000-4000-8000-000000000001")), new LocalizableString("шт"), false, 796, 1);
            await x.GetRequiredService<IUnitsRepository>().Save(unit, default);
            // The price instance uses PriceId 1, the id of the store's price in the Connector; its
            // 450 is half of the seed sale's 900 for two.
            await x.GetRequiredService<INomenclatureRepository>().Save(new Nomenclature(Milk, company, new LocalizableString("Молоко 2,5%"),
                new Barcode("4601234567893"), unit, new ArticleNumber("M-002"), null, null, null, new Percent(12),
                new PositiveMoney(380), [new PriceInstance(new PriceId(1), new PositiveMoney(450))], false, false, null), default);
            // The name "Наличные" is what the return's print view shows on its payment line.
            await x.GetRequiredService<IPaymentMethodsRepository>().Save(new PaymentMethod(Cash, Host.AccountId, AccountType.Cash,
                cashbox, new LocalizableString("Наличные"), null!, null!), default);
            // Read needs a result, so a dummy 0 is returned.
            return 0;
        });
        // Pulls the seed sale into the local database; every test below reads it from there.
        Assert.IsType<NoContentResult>(await Call<IActionResult>((s, _) => s.Sync(Host.CashboxId.Value, default)));
    }

    public SellJobsTests() => CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("ru-RU");

    public Task DisposeAsync() => _connector.DisposeAsync();

    /// <summary>
    /// Runs an action of the program's sell or return controller in one scope, as one HTTP request
    /// would, with the program's AutoMapper profiles and receipt builder; gives what it answers.
    /// </summary>
    private Task<T> Call<T>(Func<SellDocumentController, ReturnSellDocumentController, Task<IActionResult>> action) => _connector.Read(async x =>
    {
        // A separate container holds only what the program's AutoMapper profiles need: the sell
        // price resolver, an IStoreContext faked so its StoreId getter answers null, and the
        // current scope's stores repository.
        var mapper = new ServiceCollection().AddLogging()
            .AddScoped<NomenclatureSellPriceResolver>()
            .AddSingleton(Fake.Of<IStoreContext>(new List<string>(), ("get_StoreId", _ => null)))
            .AddSingleton(x.GetRequiredService<IStoresRepository>())
            .AddAutoMapper(_ => { }, typeof(SellDocumentController).Assembly)
            .BuildServiceProvider().GetRequiredService<IMapper>();
        var mediator = x.GetRequiredService<IMediator>();
        var builder = new PrintViewBuilder(new LocalizationService());
        // Both controllers share the one mediator, mapper and builder, so whichever one the action
        // uses runs in this single scope.
        var answer = await action(new SellDocumentController(mediator, mapper, builder), new ReturnSellDocumentController(mediator, mapper, builder));
        // A JsonResult is unwrapped to its Value; any other result, such as the NoContentResult
        // from Sync, is handed back as is, so those callers ask for IActionResult. An exception
        // thrown by the action passes through to the caller.
        return answer is JsonResult json ? (T)json.Value! : (T)(object)answer;
    });

    private static string[] Lines(PrintDocumentFormatDto[] lines) => lines.Select(x => x.Value).ToArray();

    [Fact]
    public async Task A_synced_sell_is_listed_opens_by_id_prints_and_is_found_for_return()
    {
        // Filters on the Connector's cashbox, page 0 with up to 10 rows.
        var page = await Call<ListResult<SellDocumentDto>>((s, _) => s.List(new PagingViewQueryRequest<SellDocumentItemCriteriaRequest>(
            new SellDocumentItemCriteriaRequest { Filter = new() { CashboxId = [Host.CashboxId.Value] } }, 0, 10, null!, true), default));
        var opened = await Call<SellDocumentResponse>((s, _) => s.ById(SeedSell.Value, default));
        // Symbols sets the receipt width; 32 characters here.
        var view = await Call<PrintDocumentFormatDto[]>((s, _) => s.PrintById(new SellPrintViewRequest { Cmp = Host.CompanyId.Value, Dc = SeedSell.Value, Symbols = 32 }, null, default));
        // Finds the sale by its printed number for a return.
        var found = await Call<SellDocumentForReturnDtoResponse>((s, _) => s.FindForReturn(Host.CashboxId.Value, "A1-000001", default));

        Assert.Equal("A1-000001", Assert.Single(page.Data).Number);
        Assert.Equal("Молоко 2,5%", Assert.Single(opened.Positions!).Nomenclature!.Name);
        // Synced, as the list says.
        Assert.True(opened.IsSynced);
        Assert.Contains("1. Молоко 2,5%", Lines(view));
        // Change on the receipt: paid 1000 minus 900 due gives 100.00.
        Assert.Contains(Lines(view), x => x.StartsWith("Сдача:") && x.EndsWith("100.00"));
        // Nothing has been returned yet, so both bought units are still left to return.
        Assert.Equal(2m, Assert.Single(found.Positions).LeftQuantity);
    }

    [Fact]
    public async Task A_return_made_against_a_synced_sell_is_synced_and_its_print_view_has_the_returned_lines()
    {
        // Another till of the company returns one of the two: the back end holds it in a new shift.
        var remote = _connector.Remote();
        // The return is made directly on the back end with the cashier's token, in a shift opened
        // for it there.
        await remote.OpenShift(new Raltefen.Contracts.Shift.OpenShiftRequest(Host.CashboxId.Value, DateTimeOffset.Now, 0, null), default);
        var created = await remote.CreateReturnSellDocument(new CreateReturnSellDocumentRequest
        {
            CashboxId = Host.CashboxId.Value, SellDocumentId = SeedSell.Value, Date = DateTimeOffset.Now, Total = 450,
            Positions = [new() { Order = 1, NomenclatureId = Milk.Value, Quantity = 1, Price = 450, Total = 450 }],
            Payments = [new() { Order = 1, PaymentMethodId = Cash.Value, Sum = 450 }]
        }, default);
        var refund = created.Content!.DocumentId;

        // Sells are synced before returns; the return names the seed sale.
        Assert.IsType<NoContentResult>(await Call<IActionResult>((s, _) => s.Sync(Host.CashboxId.Value, default)));
        Assert.IsType<NoContentResult>(await Call<IActionResult>((_, r) => r.Sync(Host.CashboxId.Value, default)));
        var found = await Call<SellDocumentForReturnDtoResponse>((s, _) => s.FindForReturn(Host.CashboxId.Value, "A1-000001", default));
        var view = Lines(await Call<PrintDocumentFormatDto[]>((_, r) => r.PrintById(new ReturnSellPrintViewRequest { Cmp = Host.CompanyId.Value, Dc = refund, Symbols = 32 }, null, default)));

        // LeftQuantity drops from 2 to 1 after the one returned unit.
        Assert.Equal(1m, Assert.Single(found.Positions).LeftQuantity);
        Assert.Contains("ВОЗВРАТ ПРОДАЖИ", view);
        // Skips to the first position line and takes the name plus the line below it: quantity
        // with three decimals, the unit, and the price, 1.000 шт x 450.00.
        Assert.Equal(["1. Молоко 2,5%", "   1.000 шт x 450.00"], view.SkipWhile(x => !x.StartsWith("1. ")).Take(2));
        Assert.Contains(view, x => x.StartsWith("Наличные:") && x.EndsWith("450.00"));
    }

    [Fact]
    public async Task The_receipt_QR_link_names_the_company_and_the_document_on_the_back_end()
    {
        // Sends the print view query straight to the mediator, with no controller involved.
        var view = await _connector.Read(x => x.GetRequiredService<IMediator>().Send(
            new GetSellDocumentPrintViewQuery { CompanyId = Host.CompanyId, DocumentId = SeedSell }));

        // The port is matched loosely because the back end is bound to port 0 and gets a free
        // port; stmp is any run of digits.
        Assert.Matches($"^http://127.0.0.1:[0-9]+/product-receipt-view/sell\\?cmp={Host.CompanyId}&dc={SeedSell}&stmp=[0-9]+$", view.Value.QrCodeUrl);
    }

    // The back end's fiscal service takes the sale into the cashbox's open fiscal shift: the next
    // sync shows it fiscalised, the X-report sums it at the width asked for, and closing the fiscal
    // shift answers an id whose report has the same sum. An id the service never gave is refused.
    [Fact]
    public async Task A_fiscalised_sell_is_synced_as_fiscalised_and_summed_in_the_fiscal_shift_reports()
    {
        var fiscalised = await Call<Raltefen.Contracts.Documents.SellDocuments.FiscalizeDocumentResponse>((s, _) => s.Fiscalize(new Raltefen.Contracts.Documents.SellDocuments.FiscalizeDocumentRequest(SeedSell.Value), default));
        Assert.IsType<NoContentResult>(await Call<IActionResult>((s, _) => s.Sync(Host.CashboxId.Value, default)));
        var opened = await Call<SellDocumentResponse>((s, _) => s.ById(SeedSell.Value, default));
        // The X-report is asked for before the shift is closed, at a width of 40.
        var report = await _connector.Send(new GetFiscalXReportForPrintQuery(Host.CashboxId, Host.CompanyId, 40));
        var closed = await _connector.Send(new CloseFiscalShiftCommand(Host.CashboxId));
        var view = await _connector.Send(new GetFiscalShiftPrintViewQuery(closed.Value.FiscalShiftId, Host.CompanyId, 40));
        // A fresh random id that the fiscal service never issued.
        var unknown = await _connector.Send(new GetFiscalShiftPrintViewQuery(new FiscalShiftId(Guid.NewGuid()), Host.CompanyId, 40));

        Assert.Null(fiscalised.FiscalizationError);
        Assert.Equal((int)FiscalizationStatus.Fiscalized, opened.FiscalizationStatus);
        // "Продажи (1)" is 11 characters, and "900.00" padded left to 29 fills the row to the
        // asked width of 40.
        Assert.Contains("Продажи (1)" + "900.00".PadLeft(29), report.Value.Select(x => x.Value));
        Assert.Contains("Продажи (1)" + "900.00".PadLeft(29), view.Value.Select(x => x.Value));
        Assert.Equal("Фискальная смена не найдена", unknown.Error);
    }

    [Fact]
    public async Task Creating_a_sell_or_a_return_is_refused_for_want_of_a_cashbox_licence()
    {
        // Both creates throw DomainException because the Connector gives the cashbox an expired
        // licence.
        var sell = await Assert.ThrowsAsync<DomainException>(() => Call<object>((s, _) => s.CreateSell(new CreateSellDocumentRequest
        {
            StoreId = Guid.Parse("50000000-0000-4000-8000-000000000001"), CashboxId = Host.CashboxId.Value, Date = DateTimeOffset.Now, Total = 450,
            Positions = [new() { NomenclatureId = Milk.Value, Quantity = 1, Price = 450, Total = 450, PriceId = 1 }],
            Payments = [new() { Order = 1, PaymentMethodId = Cash.Value, Sum = 450 }]
        }, default)));
        var refund = await Assert.ThrowsAsync<DomainException>(() => Call<object>((_, r) => r.CreateReturnSell(new CreateReturnSellDocumentRequest
        {
            CashboxId = Host.CashboxId.Value, SellDocumentId = SeedSell.Value, Date = DateTimeOffset.Now, Total = 450,
            Positions = [new() { Order = 1, NomenclatureId = Milk.Value, Quantity = 1, Price = 450, Total = 450 }],
            Payments = [new() { Order = 1, PaymentMethodId = Cash.Value, Sum = 450 }]
        }, default)));

        Assert.Equal("Для совершения операции нужна лицензия на данную кассу", sell.Message);
        Assert.Equal(sell.Message, refund.Message);
        // The back end still holds only its seed sale and no returns, so neither refused document
        // reached it.
        Assert.Single(_connector.RemoteList("sellDocuments"));
        Assert.Empty(_connector.RemoteList("returnSellDocuments"));
    }

    [Fact]
    public async Task Without_the_back_end_a_receipt_is_laid_out_from_the_local_ticket_template()
    {
        await _connector.Read(async x =>
        {
            // The template's two texts are expected as the receipt's first and last lines.
            await x.GetRequiredService<ITicketTemplatesRepository>().Save(new Raltefen.Connector.Domain.Entities.TicketTemplate(new TicketTemplateId(Guid.NewGuid()),
                Host.CompanyId, "Спасибо за покупку!", "Ждём вас снова", null!), default);
            return 0;
        });
        // From here on, the receipt can only be built from the sale synced during InitializeAsync.
        await _connector.StopRemote();

        // Asks for kk-KZ while the thread runs ru-RU; the texts checked below come from the
        // template and the catalogue.
        var printed = await _connector.Send(new PrintSellQuery(0, SeedSell, 32, true, CultureInfo.GetCultureInfo("kk-KZ")));

        Assert.True(printed.IsSuccess, printed.IsFailure ? printed.Error : null);
        // Lines are trimmed before comparing, so padding to the 32 width does not matter.
        var lines = printed.Value.Select(x => x.Value.Trim()).ToArray();
        Assert.Equal("Спасибо за покупку!", lines[0]);
        Assert.Equal("Ждём вас снова", lines[^1]);
        Assert.Contains("1. Молоко 2,5%", lines);
        Assert.Contains(printed.Value, x => x.Type == Raltefen.Connector.Domain.Enums.PrintContentType.QrCode && x.Value.Contains($"dc={SeedSell}"));
    }
}
