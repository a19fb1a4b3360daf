/*
 * Covers sale and return documents built on a DomainFixture shift. It checks how taken sum, change
 * and VAT follow from positions and payments, and how net payments take the change away. It also
 * covers when an underpaid sale is refused, which event a return raises, and how applied returns
 * set a sale's return type. The helpers make one-line sales with a chosen total and VAT rate, and
 * each test traces its amounts.
 */
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.Events;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Tests.Domain;

public class SellDocumentTests
{
    /// <summary>
    /// One unit whose price and line total both equal the given total; a null rate leaves the
    /// position with no Percent at all.
    /// </summary>
    private static SellPosition Position(decimal total, decimal? vatRate) =>
        new(1, new NomenclatureId(Guid.NewGuid()), new Quantity(1), new PositiveMoney(total), new PositiveMoney(total),
            null, vatRate is null ? null : new Percent(vatRate.Value), new PriceId(1), Array.Empty<Mark>());

    /// <summary>
    /// The line total is also the document total, with no rounding; debt stays null unless given.
    /// </summary>
    private static SellDocument Sell(DomainFixture f, decimal total, Payment[] payments, decimal? debt = null,
        decimal? vatRate = 12m) =>
        new(f.Shift, f.Employee, new DocumentNumber("K1", 1), new ClientDateTime(DateTimeOffset.Now),
            new[] { Position(total, vatRate) }, Array.Empty<SellUniversalPosition>(), payments,
            new PositiveMoney(total), PriceRoundingType.WithoutRounding, null, true,
            debt is null ? null : new PositiveMoney(debt.Value));

    [Fact]
    public void Sale_with_cash_and_card_takes_change_from_cash_and_counts_vat_inside_total()
    {
        var f = new DomainFixture();
        var cash = f.AddPaymentMethod(AccountType.Cash, "Наличные");
        var card = f.AddPaymentMethod(AccountType.Cashless, "Карта");

        var sell = Sell(f, 5200m, new[]
        {
            new Payment(1, cash.Id, new PositiveMoney(5000m)),
            new Payment(2, card.Id, new PositiveMoney(1000m)),
        });

        // Trace: 5000 + 1000 = 6000 taken, and 6000 - 5200 = 800 change.
        Assert.Equal(6000m, sell.TakenSum.Value);
        Assert.Equal(800m, sell.Change!.Value);
        // 5200 * 12 / 112 = 557.142... rounded to 557.14
        Assert.Equal(557.14m, sell.TotalVatAmount!.Value);
        // The sale takes the store's main warehouse from the fixture.
        Assert.Equal(f.Warehouse.Id, sell.Warehouse);
        // A sale built this way starts as Unknown, while the return below starts as NotFiscalized.
        Assert.Equal(FiscalizationStatus.Unknown, sell.FiscalizationStatus);

        // Change is taken from the cash payment: 5000 - 800 = 4200, and the card keeps its 1000.
        var net = sell.GetNetPayments(new[] { cash, card });
        Assert.Equal(new[] { 4200m, 1000m }, net.Select(x => x.Sum.Value));
    }

    [Fact]
    public void Debt_covers_the_unpaid_part_and_an_underpaid_sale_without_debt_is_refused()
    {
        var f = new DomainFixture();
        var cash = f.AddPaymentMethod(AccountType.Cash, "Наличные");
        var paid = new[] { new Payment(1, cash.Id, new PositiveMoney(5000m)) };

        // Trace: 5000 paid + 200 on debt = 5200, exactly the total, so the change is 0.
        var onDebt = Sell(f, 5200m, paid, debt: 200m);
        Assert.Equal(0m, onDebt.Change!.Value);

        // The same 5000 without debt falls 200 short of 5200, and construction throws
        // DomainException.
        Assert.Throws<DomainException>(() => Sell(f, 5200m, paid));
    }

    [Fact]
    public void Sale_without_vat_rates_has_no_vat_total()
    {
        var f = new DomainFixture();
        var cash = f.AddPaymentMethod(AccountType.Cash, "Наличные");

        // With no rate on any position, the VAT total is null rather than zero.
        var sell = Sell(f, 100m, new[] { new Payment(1, cash.Id, new PositiveMoney(100m)) }, vatRate: null);

        Assert.Null(sell.TotalVatAmount);
    }

    [Fact]
    public void Return_gives_back_the_change_and_raises_its_created_event_once()
    {
        var f = new DomainFixture();
        var cash = f.AddPaymentMethod(AccountType.Cash, "Наличные");
        var card = f.AddPaymentMethod(AccountType.Cashless, "Карта");
        var position = new ReturnSellPosition(1, new NomenclatureId(Guid.NewGuid()), new Quantity(1),
            new PositiveMoney(700m), new PositiveMoney(700m), null!, new PriceId(1), Array.Empty<Mark>());

        var refund = new ReturnSellDocument(f.Shift, f.Employee, new DocumentId(Guid.NewGuid()),
            new DocumentNumber("R", 1), new ClientDateTime(DateTimeOffset.Now), new[] { position },
            Array.Empty<ReturnSellUniversalPosition>(),
            new[] { new Payment(1, cash.Id, new PositiveMoney(500m)), new Payment(2, card.Id, new PositiveMoney(300m)) },
            new PositiveMoney(700m), PriceRoundingType.WithoutRounding, false);

        // Trace: 500 + 300 = 800 given back against a total of 700, so the change is 100.
        Assert.Equal(100m, refund.CalculateChange().Value);
        // As in a sale, the change comes off the cash payment: 500 - 100 = 400, and the card keeps
        // its 300.
        Assert.Equal(new[] { 400m, 300m }, refund.GetNetPayments(new[] { cash, card }).Select(x => x.Sum.Value));
        Assert.Equal(FiscalizationStatus.NotFiscalized, refund.FiscalizationStatus);

        var events = refund.DomainEvents();
        // The first take must yield exactly one ReturnSellDocumentCreatedEvent carrying this
        // return's id.
        Assert.True(events.TryTake(out IDomainEvent? raised));
        Assert.Equal(refund.Id, Assert.IsType<ReturnSellDocumentCreatedEvent>(raised).DocumentId);
        // Nothing is left after that take, so the event was raised once only.
        Assert.Equal(0, events.Count);
    }

    [Fact]
    public void Returns_make_a_sale_partially_returned_until_every_line_is_given_back()
    {
        var f = new DomainFixture();
        var cash = f.AddPaymentMethod(AccountType.Cash, "Наличные");
        var milk = new NomenclatureId(Guid.NewGuid());
        var bread = new NomenclatureId(Guid.NewGuid());
        // Every line is priced at 100, so a line's total is 100 times its quantity.
        SellPosition Line(int order, NomenclatureId item, decimal qty) =>
            new(order, item, new Quantity(qty), new PositiveMoney(100m), new PositiveMoney(100m * qty), null, null,
                new PriceId(1), Array.Empty<Mark>());
        // Sale of 2 milk (200) and 1 bread (100), paid 300 in cash.
        var sell = new SellDocument(f.Shift, f.Employee, new DocumentNumber("K1", 1), new ClientDateTime(DateTimeOffset.Now),
            new[] { Line(1, milk, 2m), Line(2, bread, 1m) }, Array.Empty<SellUniversalPosition>(),
            new[] { new Payment(1, cash.Id, new PositiveMoney(300m)) }, new PositiveMoney(300m),
            PriceRoundingType.WithoutRounding, null, false, null);
        // Returns point at the sale by its id; their payments and total are not what these checks
        // are about.
        ReturnSellDocument Refund(params (int Order, NomenclatureId Item, decimal Qty)[] lines) =>
            new(f.Shift, f.Employee, sell.Id, new DocumentNumber("R", 1), new ClientDateTime(DateTimeOffset.Now),
                lines.Select(l => new ReturnSellPosition(l.Order, l.Item, new Quantity(l.Qty), new PositiveMoney(100m),
                    new PositiveMoney(100m * l.Qty), null!, new PriceId(1), Array.Empty<Mark>())).ToArray(),
                Array.Empty<ReturnSellUniversalPosition>(), Array.Empty<Payment>(), new PositiveMoney(100m),
                PriceRoundingType.WithoutRounding, false);
        // The first return gives back 1 of 2 milk and the only bread.
        var first = Refund((1, milk, 1m), (2, bread, 1m));

        // One milk is still unreturned, so the sale is Partial.
        sell.ApplyReturns(new[] { first });
        Assert.Equal(ReturnType.Partial, sell.ReturnType);

        // ApplyReturns gets every return so far, the first again plus one more milk; together they
        // cover every line, so the sale becomes Full.
        sell.ApplyReturns(new[] { first, Refund((1, milk, 1m)) });
        Assert.Equal(ReturnType.Full, sell.ReturnType);
    }
}
