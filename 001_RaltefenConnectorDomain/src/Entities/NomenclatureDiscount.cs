/*
 * Applies a percentage discount to one nomenclature item over a client-side date range, with
 * optional StartTime and EndTime values.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class NomenclatureDiscount
{
    /// <summary>
    /// The duration limits are exposed as static values; the constructor assigns its arguments
    /// without checking any dates or times against them.
    /// </summary>
    public static readonly TimeSpan MaxDuration = TimeSpan.FromDays(186);
    public static readonly TimeSpan MinWorkingHours = TimeSpan.FromHours(1);

    public NomenclatureDiscountId Id { get; protected set; } = null!;

    public virtual Nomenclature Nomenclature { get; protected set; } = null!;

    public Percent Percent { get; protected set; } = null!;

    public ClientDateTime StartDate { get; protected set; } = null!;

    public ClientDateTime EndDate { get; protected set; } = null!;

    public TimeOnly? StartTime { get; protected set; }

    public TimeOnly? EndTime { get; protected set; }

    protected NomenclatureDiscount()
    {
    }

    public NomenclatureDiscount(
        NomenclatureDiscountId id,
        Nomenclature nomenclature,
        Percent percent,
        ClientDateTime startDate,
        ClientDateTime endDate,
        TimeOnly? startTime,
        TimeOnly? endTime
    )
    {
        // Every field is set only here; all setters are protected, and this class has no methods
        // that change them afterwards.
        Id = id;
        Nomenclature = nomenclature;
        Percent = percent;
        StartDate = startDate;
        EndDate = endDate;
        StartTime = startTime;
        EndTime = endTime;
    }
}
