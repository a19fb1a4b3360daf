/*
 * Restricts sales of one category at one cashbox during a daily time window.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities.SellRestrictions;

public class TimeSellRestriction : SellRestriction
{
    public CategoryId CategoryId { get; protected set; }
    public TimeOnly StartTime { get; protected set; }
    public TimeOnly EndTime { get; protected set; }

    protected TimeSellRestriction()
    { }

    public TimeSellRestriction(SellRestrictionId id, CashboxId cashboxId, CategoryId categoryId, TimeOnly startTime, TimeOnly endTime) : base(id, SellRestrictionType.Time, cashboxId)
    {
        CategoryId = categoryId;
        StartTime = startTime;
        EndTime = endTime;
    }

    /// <summary>
    /// Both ends are inclusive, so 10:00 to 12:00 matches exactly 12:00. A window whose start is
    /// after its end, such as 22:00 to 06:00, matches no time at all.
    /// </summary>
    public bool IsRestrictedAt(TimeOnly time)
    {
        return time >= StartTime
               && time <= EndTime;
    }

    /// <summary>
    /// A nomenclature without a category never matches.
    /// </summary>
    public override bool RefersToNomenclature(Nomenclature nomenclature)
    {
        return nomenclature.Category != null && nomenclature.Category.Id == CategoryId;
    }
}
