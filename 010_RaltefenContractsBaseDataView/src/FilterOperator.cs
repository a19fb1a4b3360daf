/*
 * Comparisons a filter applies: equality, substring match and ordering.
 */
namespace Raltefen.Contracts.Base.DataView;

public enum FilterOperator
{
    Equals,
    NotEquals,
    Contains,
    StartsWith,
    GreaterThan,
    GreaterThanOrEqual,
    LessThan,
    LessThanOrEqual,
}
