/*
 * Granularity at which date values are grouped: day, month, year.
 */
namespace Raltefen.Contracts.Base.DataView;

public enum DateGranularity
{
    Day,
    Month,
    Year,
}
