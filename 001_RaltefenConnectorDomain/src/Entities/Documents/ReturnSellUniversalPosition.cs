/*
 * Holds one returned item that is described by its own id, name and unit rather than a
 * nomenclature reference. Its VAT amount is computed once, at construction, from Total and
 * VatRate.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities.Documents;

public class ReturnSellUniversalPosition
{
    public int SellPositionOrder { get; protected set; }
    public Guid Id { get; protected set; }
    public string Name { get; protected set; }
    public Quantity Quantity { get; protected set; }
    public UnitId UnitId { get; protected set; }
    public PositiveMoney Price { get; protected set; }
    public PositiveMoney Total { get; protected set; }
    public Percent VatRate { get; protected set; }
    public PositiveMoney VatAmount { get; protected set; }
    public PositiveMoney Markup { get; protected set; }

    protected ReturnSellUniversalPosition()
    { }
    
    public ReturnSellUniversalPosition(int sellPositionOrder,
        Guid id,
        string name,
        Quantity quantity,
        UnitId unitId,
        PositiveMoney price,
        PositiveMoney total,
        Percent vatRate,
        PositiveMoney? markup = null)
    {
        Id = id;
        Name = name;
        Quantity = quantity;
        UnitId = unitId;
        Price = price;
        Total = total;
        VatRate = vatRate;
        SellPositionOrder = sellPositionOrder;
        Markup = markup;
        // Called after Total and VatRate are set, since the computation reads both.
        CalculateVatAmount();
    }

    /// <summary>
    /// Uses the VAT-inclusive formula: Total 110 at rate 10 gives 110 × 10 / 110 = 10.00, rounded
    /// to two decimals. With no rate, VatAmount is left unset, and ReturnSellDocument leaves such
    /// items out of TotalVatAmount.
    /// </summary>
    private void CalculateVatAmount()
    {
        if (VatRate != null)
        {
            VatAmount = new PositiveMoney(Math.Round(Total * VatRate / (100m + VatRate), 2));
        }
    }
}
