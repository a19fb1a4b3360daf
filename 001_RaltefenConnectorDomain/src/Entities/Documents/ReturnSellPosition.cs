/*
 * Holds one returned item tied to a sold line through SellPositionOrder, with price, total, VAT
 * rate, price id, marks and an optional markup. Its VAT amount is computed once, at construction,
 * from Total and VatRate.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities.Documents;

public class ReturnSellPosition
{
    public int SellPositionOrder { get; protected set; }
    public NomenclatureId Nomenclature { get; protected set; }
    public Quantity Quantity { get; protected set; }
    public PositiveMoney Price { get; protected set; }
    public PositiveMoney Total { get; protected set; }
    public Percent VatRate { get; protected set; }
    public PriceId PriceId { get; protected set; }
    public PositiveMoney VatAmount { get; protected set; }
    public Mark Mark { get; protected set; }
    public Mark[] Marks { get; protected set; }
    public PositiveMoney Markup { get; protected set; }

    protected ReturnSellPosition()
    { }
    
    public ReturnSellPosition(int sellPositionOrder,
        NomenclatureId nomenclature,
        Quantity quantity,
        PositiveMoney price,
        PositiveMoney total,
        Percent vatRate,
        PriceId priceId,
        Mark[] marks,
        PositiveMoney? markup = null)
    {
        Nomenclature = nomenclature;
        Quantity = quantity;
        Price = price;
        Total = total;
        VatRate = vatRate;
        SellPositionOrder = sellPositionOrder;
        PriceId = priceId;
        Marks = marks;
        Markup = markup;
        // Runs last so that Total and VatRate are already assigned.
        CalculateVatAmount();
    }

    /// <summary>
    /// Extracts the VAT already included in Total. For example, Total 120 at rate 20 gives 120 × 20
    /// / 120 = 20.00, rounded to two decimals with Math.Round's default to-even rule. With a null
    /// rate, VatAmount keeps its default and is skipped by the document total.
    /// </summary>
    private void CalculateVatAmount()
    {
        if (VatRate != null)
        {
            VatAmount = new PositiveMoney(Math.Round(Total * VatRate / (100m + VatRate), 2));
        }
    }
}
