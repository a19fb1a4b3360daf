/*
 * Aggregate kinds for summaries: count, sum, minimum, maximum, average.
 */
namespace Raltefen.Contracts.Base.DataView;

public enum SummaryType
{
    Count,
    Sum,
    Min,
    Max,
    Avg,
}
