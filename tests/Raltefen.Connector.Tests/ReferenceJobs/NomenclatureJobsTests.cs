using System.Drawing;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.Images;
using Raltefen.Connector.UseCases.Categories.GetAll;
using Raltefen.Connector.UseCases.NomenclatureDiscounts.GetFiltered;
using Raltefen.Connector.UseCases.Nomenclatures.GetCoverPhoto;
using Raltefen.Connector.UseCases.Nomenclatures.GetUniversalNames;
using Raltefen.Connector.UseCases.Prices.GetAll;
using Raltefen.Connector.UseCases.QuickGroups.GetAll;
using Raltefen.Connector.UseCases.Services.Images;
using Raltefen.Connector.UseCases.Synchronization.Prices;
using Raltefen.Connector.UseCases.Synchronization.Units;
using Raltefen.Connector.UseCases.Synchronization.UniversalNames;
using Raltefen.Connector.UseCases.SyncRemoteData.SyncNomenclatureDiscounts;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.Tests.ReferenceJobs;

/// <summary>
/// The catalogue jobs (categories, quick groups, nomenclature, prices, discounts, cover photos)
/// sent through the mediator of AddUseCases + AddInfrastructure, signed in as the back end
/// stand-in's seed cashier, against the stand-in's seed catalogue.
/// </summary>
public sealed class NomenclatureJobsTests : IAsyncLifetime
{
    private static readonly StoreId StoreId = new(Guid.Parse("50000000-0000-4000-8000-000000000001"));
    private static readonly NomenclatureId Bread = new(Guid.Parse("70000000-0000-4000-8000-000000000001"));
    private static readonly NomenclatureId Milk = new(Guid.Parse("70000000-0000-4000-8000-000000000002"));

    private readonly ShiftJobs.Connector _connector = new();

    public Task InitializeAsync() => _connector.InitializeAsync();

    public Task DisposeAsync() => _connector.DisposeAsync();

    private async Task SyncCatalogue()
    {
        // Names are read in the interface language, as a request of the program reads them.
        System.Globalization.CultureInfo.CurrentCulture = new("ru-RU");
        // Units come with sign-in; the items refer to them.
        Assert.True((await _connector.Send(new SyncUnitsCommand(OnlineRequired: true))).IsSuccess);
        var synced = await _connector.Read(x => new Raltefen.Connector.Tray.Controllers.StoreController(x.GetRequiredService<MediatR.IMediator>(), null!,
            x.GetRequiredService<Raltefen.Connector.UseCases.Services.IEmployeeContext>()).SyncNomenclature(StoreId.Value, CancellationToken.None));
        Assert.IsType<NoContentResult>(synced);
        Assert.True((await _connector.Send(new SyncPricesCommand())).IsSuccess);
    }

    // POST /api/store/{storeId}/nomenclature/sync and POST /api/price/sync fill the local tables; GET /api/category,
    // GET /api/quick-group/all and POST /api/price/all then list them, and the store's items carry
    // the server's prices. Universal names (no endpoint sends their sync) are listed after theirs.
    [Fact]
    public async Task Synced_catalogue_is_listed_from_the_local_database()
    {
        await SyncCatalogue();

        var categories = (await _connector.Send(new GetCategoriesQuery())).Value;
        Assert.Equal(3, categories.Length);
        Assert.Equal("Продукты", categories.Single(x => x.Name.Ru == "Фрукты").Parent!.Name.Ru);
        Assert.Equal("Хлеб и молоко", Assert.Single((await _connector.Send(new GetQuickGroupsQuery())).Value).Name.Ru);
        var prices = (await _connector.Send(new GetPricesQuery())).Value;
        Assert.Equal(["Оптовая", "Розничная"], prices.Select(x => x.Name.Ru).Order());
        Assert.True((await _connector.Send(new SyncUniversalNamesCommand(OnlineRequired: true))).IsSuccess);
        var names = await _connector.Send(new GetUniversalNamesQuery(new PagingViewQuery<UniversalNameCriteria>(new UniversalNameCriteria(), 0, 20, null!, true)));
        Assert.Equal(2, names.Value.Count);

        await _connector.Read(async x =>
        {
            var items = await x.GetRequiredService<INomenclatureRepository>().GetBy(NomenclatureSpec.ByCompany(ShiftJobs.Connector.CompanyId), default);
            var store = await x.GetRequiredService<IStoresRepository>().GetById(StoreId, default);
            Assert.Equal(5, items.Length);
            Assert.True(items.Single(i => i.Name.Ru.StartsWith("Кефир")).IsArchive);
            var milk = items.Single(i => i.Id == Milk);
            Assert.Equal(450m, milk.SellPriceFor(store).Value);
            Assert.Equal(430m, milk.GetPrice(new PriceId(2))!.Value);
            Assert.Equal("Хлеб и молоко", milk.QuickGroup!.Name.Ru);
            Assert.Equal(2, store.AvailablePrices.Count);
            return 0;
        });
    }

    // POST /api/nomenclature-discount/sync downloads the discounts of the synced items and
    // POST /api/nomenclature-discount/all lists them.
    [Fact]
    public async Task Synced_discounts_are_listed()
    {
        await SyncCatalogue();

        Assert.True((await _connector.Send(new SyncNomenclatureDiscountsCommand())).IsSuccess);
        var discounts = await _connector.Send(new GetFilteredNomenclatureDiscountsQuery(
            new PagingViewQuery<NomenclatureDiscountCriteria>(new NomenclatureDiscountCriteria(), 0, 20, null!, true)));

        var discount = Assert.Single(discounts.Value.Data);
        Assert.Equal(Milk, discount.Nomenclature.Id);
        Assert.Equal(10m, discount.Percent.Value);
    }

    // GET /api/nomenclature-photo/{id}/cover/{hash}: the cover is downloaded from the back end
    // once, then resized; an item without a photo, or an unknown one, is refused by the validator.
    [Fact]
    public async Task Cover_photo_is_downloaded_and_resized()
    {
        await SyncCatalogue();

        var path = (await _connector.Send(new GetCoverPhotoQuery(Bread))).Value;
        Assert.True(File.Exists(path));
        await _connector.StopRemote();
        Assert.Equal(path, (await _connector.Send(new GetCoverPhotoQuery(Bread))).Value);
        Assert.Equal("У товара отсутствует фотография", (await _connector.Send(new GetCoverPhotoQuery(Milk))).Error);
        Assert.Equal("Запрошенный товар в номенклатуре не найден", (await _connector.Send(new GetCoverPhotoQuery(new NomenclatureId(Guid.NewGuid())))).Error);

        var resized = await _connector.Read(x => Task.FromResult(x.GetRequiredService<IImageResizer>()
            .ResizeImageAsync(path, new ImageResizeParameters { Width = 10, Mode = ResizeMode.Max })));
        using var image = Image.FromStream(resized.Value);
        Assert.Equal(new Size(10, 5), image.Size);
    }

    // Max and Fit keep the proportions (Max never enlarges), Fill stretches to the box, Crop covers
    // the box and cuts the overflow off evenly.
    [Fact]
    public void Resize_modes_measure_the_output_and_the_part_drawn()
    {
        var source = new Size(400, 200);
        (Size, Rectangle) Measure(int? width, int? height, ResizeMode mode) =>
            ImageResizer.Measure(source, new ImageResizeParameters { Width = width, Height = height, Mode = mode });
        var whole = new Rectangle(0, 0, 400, 200);

        Assert.Equal((new Size(100, 50), whole), Measure(100, 100, ResizeMode.Max));
        Assert.Equal((new Size(400, 200), whole), Measure(800, null, ResizeMode.Max));
        Assert.Equal((new Size(800, 400), whole), Measure(800, null, ResizeMode.Fit));
        Assert.Equal((new Size(100, 100), whole), Measure(100, 100, ResizeMode.Fill));
        Assert.Equal((new Size(100, 100), new Rectangle(100, 0, 200, 200)), Measure(100, 100, ResizeMode.Crop));
    }
}
