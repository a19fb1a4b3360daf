/*
 * Record with init-only properties that carries one nomenclature discount: its ids, product
 * details, percent, sell price and start and end dates.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Repositories.Dto;

public record NomenclatureDiscountItem
{
    public NomenclatureDiscountId Id { get; init; }
    public NomenclatureId NomenclatureId { get; init; }
    public LocalizableString Name { get; init; }
    public Barcode Barcode { get; init; }
    public Unit Unit { get; init; }
    public Category Category { get; init; }
    public Percent Percent { get; init; }
    public PositiveMoney SellPrice { get; init; }
    public ClientDateTime StartDate { get; init; }
    public ClientDateTime EndDate { get; init; }
    /// <summary>
    /// Both times are nullable, so an item may have start and end dates without a time of day.
    /// </summary>
    public TimeOnly? StartTime { get; init; }
    public TimeOnly? EndTime { get; init; }
}
