/*
 * Round-trips domain objects through the repositories against a fresh SQLite database and checks
 * what comes back. Most tests save in one service scope and read in another. Values must therefore
 * survive the mapping to storage and back: ids, value objects such as Phone, Xin and Money,
 * localized strings, nested company and unit references, dated shifts with offsets, and sell
 * documents with positions and payments. Other tests cover filtered, sorted and paged queries,
 * case-insensitive nomenclature search, and document numbering by module prefix. Rows that others
 * point to are saved first.
 */
using System.Globalization;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.Tests.Infrastructure;

public class RepositoryTests
{
    /// <summary>
    /// Builds a company that differs from others only by its new id and the Xin passed in. Name,
    /// legal form and address are fixed.
    /// </summary>
    private static Company NewCompany(string xin) =>
        new(new CompanyId(Guid.NewGuid()), new Xin(xin), new LocalizableString("Компания", "Компания"), LegalForm.LLP,
            new Address(new LocalizableString("Алматы", "Алматы")), false);

    [Fact]
    public async Task A_buyer_is_read_back_with_its_ids_and_value_objects()
    {
        await using var db = await Database.Create();
        var company = NewCompany("123456789012");
        // The balance is negative with a fraction, so the Money mapping must keep both the sign
        // and the .5 when read back.
        var buyer = new Buyer(new BuyerId(Guid.NewGuid()), "Иван", new Phone("77011234567"), company,
            new Money(-12.5m), new DateTime(2024, 1, 2), new Xin("987654321098"), "B1", null);

        await using (var scope = db.Scope())
        {
            await scope.ServiceProvider.GetRequiredService<ICompaniesRepository>().Save(company, default);
            await scope.ServiceProvider.GetRequiredService<IBuyersRepository>().Save(buyer, default);
        }

        await using (var scope = db.Scope())
        {
            var read = await scope.ServiceProvider.GetRequiredService<IBuyersRepository>().GetById(buyer.Id, default);

            Assert.Equal(buyer.Id, read.Id);
            Assert.Equal(new Phone("77011234567"), read.PhoneNumber);
            Assert.Equal(new Xin("987654321098"), read.Xin);
            Assert.Equal(new Money(-12.5m), read.Balance);
            Assert.Equal(company.Id, read.Company.Id);
            // The address is reached through the buyer's company, so the company and its address
            // load together with the buyer.
            Assert.Equal("Алматы", read.Company.Address!.Text.Ru);

            var byXin = await scope.ServiceProvider.GetRequiredService<ICompaniesRepository>().GetByXin(new Xin("123456789012"), default);
            Assert.Equal(company.Id, byXin!.Id);
        }
    }

    [Fact]
    public async Task GetByFilter_keeps_to_the_company_and_the_criteria_and_pages_the_rest()
    {
        await using var db = await Database.Create();
        var company = NewCompany("123456789012");
        var other = NewCompany("210987654321");
        // Passes null! for arguments the filter tests don't use. Only the name, phone and owning
        // company matter here.
        Buyer NewBuyer(string name, Company owner, string phone) =>
            new(name, null!, new Phone(phone), owner, null!, null!);

        await using (var scope = db.Scope())
        {
            var companies = scope.ServiceProvider.GetRequiredService<ICompaniesRepository>();
            await companies.Save(company, default);
            await companies.Save(other, default);
            // Four buyers belong to the first company and one to the other. The other company's
            // Дарья Смирнова must never appear when filtering by company.Id.
            await scope.ServiceProvider.GetRequiredService<IBuyersRepository>().Save(
            [
                NewBuyer("Анна Смирнова", company, "77010000001"),
                NewBuyer("Борис Смирнов", company, "77010000002"),
                NewBuyer("Вера Смирнова", company, "77010000003"),
                NewBuyer("Глеб Петров", company, "77015550004"),
                NewBuyer("Дарья Смирнова", other, "77010000005"),
            ], default);
        }

        await using (var scope = db.Scope())
        {
            var buyers = scope.ServiceProvider.GetRequiredService<IBuyersRepository>();

            // The substring "Смирнов" matches Анна Смирнова, Борис Смирнов and Вера Смирнова in
            // this company. Sorted by name descending, that gives Вера, Борис, Анна. Skip 1, Take
            // 1 leaves Борис.
            var byName = await buyers.GetByFilter(company.Id, new PagingViewQuery<BuyerCriteria>(
                new BuyerCriteria { Search = new BuyerCriteria.SearchCriteria { Name = "Смирнов" } },
                Skip: 1, Take: 1, OrderBy: nameof(Buyer.Name), IsAscending: false), default);

            // Count is the total number of matches before paging (3), while Data holds only the
            // one row of the page.
            Assert.Equal(3, byName.Count);
            Assert.Equal(["Борис Смирнов"], byName.Data.Select(x => x.Name));

            // "555" occurs only inside 77015550004, so a fragment from the middle of the number is
            // enough. A null OrderBy is accepted.
            var byPhone = await buyers.GetByFilter(company.Id, new PagingViewQuery<BuyerCriteria>(
                new BuyerCriteria { Search = new BuyerCriteria.SearchCriteria { PhoneNumber = "555" } }, 0, 10, null!, true), default);

            Assert.Equal(["Глеб Петров"], byPhone.Data.Select(x => x.Name));
        }
    }

    [Fact]
    public async Task Document_numbers_count_up_per_module_prefix()
    {
        await using var db = await Database.Create();
        var company = NewCompany("123456789012");

        await using var scope = db.Scope();
        await scope.ServiceProvider.GetRequiredService<ICompaniesRepository>().Save(company, default);
        var numbers = scope.ServiceProvider.GetRequiredService<IDocumentNumberService>();

        // No module prefix is set for the company yet, so the number is the bare counter "1".
        Assert.Equal("1", (await numbers.NextNumber(company, DocumentType.MoneyOperation, default)).Value);

        // The prefix is stored through the settings repository under a key built from the company
        // id. After that, numbers read as prefix, hyphen, counter.
        await scope.ServiceProvider.GetRequiredService<ISettingsRepository>().Set(SettingsSpecs.ModulePrefix(company.Id), "K7", default);
        // The earlier bare "1" did not advance the K7 counter, which starts at 1 and then reaches
        // 2, so counting is kept per prefix.
        Assert.Equal("K7-1", (await numbers.NextNumber(company, DocumentType.MoneyOperation, default)).Value);
        Assert.Equal("K7-2", (await numbers.NextNumber(company, DocumentType.MoneyOperation, default)).Value);
    }

    [Fact]
    public async Task Nomenclature_is_searched_by_name_in_any_case_through_its_lowered_copy()
    {
        // Fixes the culture to ru-RU for the whole test, so the Cyrillic name and the capitalised
        // search term are handled under a Russian culture whatever the machine's setting.
        CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
        await using var db = await Database.Create();
        var company = NewCompany("123456789012");
        // The unit is saved on its own below, and its code 796 is checked again after the item is
        // read back.
        var unit = new Unit(new UnitId(Guid.NewGuid()), new LocalizableString("шт"), false, 796, 1);
        Nomenclature NewItem(string name, string barcode) =>
            new(new NomenclatureId(Guid.NewGuid()), company, new LocalizableString(name), new Barcode(barcode), unit,
                new ArticleNumber("A-1"), null, null, null, new Percent(12), new PositiveMoney(80),
                [new PriceInstance(new PriceId(1), new PositiveMoney(99.90m))], false, false, null);

        await using (var scope = db.Scope())
        {
            await scope.ServiceProvider.GetRequiredService<ICompaniesRepository>().Save(company, default);
            await scope.ServiceProvider.GetRequiredService<IUnitsRepository>().Save(unit, default);
            await scope.ServiceProvider.GetRequiredService<INomenclatureRepository>().Save(
                [NewItem("Молоко Простоквашино", "4601234567893"), NewItem("Хлеб белый", "96385074")], default);
        }

        await using (var scope = db.Scope())
        {
            // The search term "МОЛОКО" is written in capitals yet must find "Молоко
            // Простоквашино", and not the bread.
            var found = await scope.ServiceProvider.GetRequiredService<INomenclatureRepository>().GetByFilter(company.Id,
                new PagingViewQuery<NomenclatureItemCriteria>(
                    new NomenclatureItemCriteria { Search = new NomenclatureItemCriteria.SearchCriteria { Name = "МОЛОКО" } }, 0, 10, null!, true),
                default);

            var item = Assert.Single(found.Data);
            Assert.Equal("Молоко Простоквашино", item.Name.Ru);
            Assert.Equal(new Barcode("4601234567893"), item.Barcode);
            // The price list comes back with the item: PriceId 1 still maps to 99.90.
            Assert.Equal(new PositiveMoney(99.90m), item.GetPrice(new PriceId(1)));
            Assert.Equal(796, item.Unit.Code);
        }
    }

    [Fact]
    public async Task An_open_shift_and_its_receipt_are_read_back_with_dates_positions_and_list_item()
    {
        // Sets the same ru-RU culture as the nomenclature test.
        CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
        await using var db = await Database.Create();
        var company = NewCompany("123456789012");
        var license = new License("Тариф", LicenseStatus.Active, DateTime.Now.AddDays(3), null, null, [TariffFeature.SellMode]);
        var store = new Store(new StoreId(Guid.NewGuid()), company, new LocalizableString("Магазин"), new Address(new LocalizableString("ул.")),
            license, new InvariablePrice(new PriceId(7), company, new LocalizableString("Розница")));
        var warehouse = new Warehouse(new WarehouseId(Guid.NewGuid()), company, new LocalizableString("Склад"), new Address(new LocalizableString("ул.")));
        store.AddAccess(warehouse);
        store.SetMain(warehouse);
        var cashbox = new Cashbox(new CashboxId(Guid.NewGuid()), store, new LocalizableString("Касса"), license);
        var employee = new Employee(new EmployeeId(Guid.NewGuid()), new User(new UserId(Guid.NewGuid()), new Phone("77011234567"), "-", "Иван"), company);
        // The opening time carries a +05:00 offset. The read-back checks both the instant and the
        // offset text, so the offset has to be stored along with the moment.
        var opened = new ClientDateTime(new DateTimeOffset(2024, 5, 1, 9, 0, 0, TimeSpan.FromHours(5)));
        var shift = new Shift(cashbox, new ShiftNumber(3), opened, Money.Zero, employee);
        // The receipt is numbered K1 and 5, with one position: quantity 2 at 10 each, 20 in total,
        // at 12% VAT, paid by one payment of 20.
        var receipt = new SellDocument(shift, employee, new DocumentNumber("K1", 5), opened,
            [new SellPosition(1, new NomenclatureId(Guid.NewGuid()), new Quantity(2), new PositiveMoney(10), new PositiveMoney(20), null, new Percent(12), new PriceId(7), [])],
            [], [new Payment(1, new PaymentMethodId(Guid.NewGuid()), new PositiveMoney(20))], new PositiveMoney(20),
            PriceRoundingType.WithoutRounding, null, false, null);

        await using (var scope = db.Scope())
        {
            await scope.ServiceProvider.GetRequiredService<ICompaniesRepository>().Save(company, default);
            await scope.ServiceProvider.GetRequiredService<ICashboxesRepository>().Save(cashbox, default);
            await scope.ServiceProvider.GetRequiredService<IEmployeesRepository>().Save(employee, default);
            await scope.ServiceProvider.GetRequiredService<IShiftsRepository>().Save(shift, default);
            await scope.ServiceProvider.GetRequiredService<ISellDocumentsRepository>().Save(receipt, default);
        }

        await using (var scope = db.Scope())
        {
            // LastOpened finds this cashbox's open shift. The cashbox, its store and the store's
            // warehouses load with it.
            var open = await scope.ServiceProvider.GetRequiredService<IShiftsRepository>().GetOneBy(ShiftSpecs.LastOpened(cashbox.Id), default);
            Assert.Equal(opened, open.OpenedDate);
            Assert.Equal("+05:00", open.OpenedDate.TimeZone);
            // No store or warehouse repository is called above, so the store and its main
            // warehouse reach the database through the saves that reference them.
            Assert.Equal(warehouse.Id, open.Cashbox.Store.GetMainWarehouse().Id);

            var read = await scope.ServiceProvider.GetRequiredService<ISellDocumentsRepository>().GetDocument(receipt.Id, default);
            Assert.Equal("K1-5", read.Number.Value);
            Assert.Equal(opened, read.OperationDate);
            // VAT contained in 20 at 12% is 20 × 12 / 112 = 2.142…, which comes back as 2.14.
            Assert.Equal(new PositiveMoney(2.14m), read.Positions.Single().VatAmount);

            // Filters by operation date from the opening moment and by this cashbox. The list item
            // carries the employee's name and the number of positions.
            var page = await scope.ServiceProvider.GetRequiredService<ISellDocumentsRepository>().GetByCriteria(company,
                new PagingViewQuery<SellDocumentItemCriteria>(new SellDocumentItemCriteria
                {
                    Filter = new SellDocumentItemCriteria.FilterCriteria { OperationDateFrom = opened, CashboxId = [cashbox.Id] }
                }, 0, 10, null!, true), null!, default);
            var item = Assert.Single(page.Data);
            Assert.Equal("Иван", item.EmployeeName);
            Assert.Equal(1, item.PositionsCount);
        }
    }
}
