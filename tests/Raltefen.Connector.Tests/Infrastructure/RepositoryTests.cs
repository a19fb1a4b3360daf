using Raltefen.Connector.Domain.Entities;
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
    private static Company NewCompany(string xin) =>
        new(new CompanyId(Guid.NewGuid()), new Xin(xin), new LocalizableString("Компания", "Компания"), LegalForm.LLP,
            new Address(new LocalizableString("Алматы", "Алматы")), false);

    [Fact]
    public async Task A_buyer_is_read_back_with_its_ids_and_value_objects()
    {
        await using var db = await Database.Create();
        var company = NewCompany("123456789012");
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
        Buyer NewBuyer(string name, Company owner, string phone) =>
            new(name, null!, new Phone(phone), owner, null!, null!);

        await using (var scope = db.Scope())
        {
            var companies = scope.ServiceProvider.GetRequiredService<ICompaniesRepository>();
            await companies.Save(company, default);
            await companies.Save(other, default);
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

            var byName = await buyers.GetByFilter(company.Id, new PagingViewQuery<BuyerCriteria>(
                new BuyerCriteria { Search = new BuyerCriteria.SearchCriteria { Name = "Смирнов" } },
                Skip: 1, Take: 1, OrderBy: nameof(Buyer.Name), IsAscending: false), default);

            Assert.Equal(3, byName.Count);
            Assert.Equal(["Борис Смирнов"], byName.Data.Select(x => x.Name));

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

        Assert.Equal("1", (await numbers.NextNumber(company, DocumentType.MoneyOperation, default)).Value);

        await scope.ServiceProvider.GetRequiredService<ISettingsRepository>().Set(SettingsSpecs.ModulePrefix(company.Id), "K7", default);
        Assert.Equal("K7-1", (await numbers.NextNumber(company, DocumentType.MoneyOperation, default)).Value);
        Assert.Equal("K7-2", (await numbers.NextNumber(company, DocumentType.MoneyOperation, default)).Value);
    }
}
