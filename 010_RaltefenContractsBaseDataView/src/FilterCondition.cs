/*
 * One filter on a field; Value stays raw JSON, untyped until read.
 */
using System.Text.Json;

namespace Raltefen.Contracts.Base.DataView;

public record FilterCondition
{
    public string Field { get; init; } = default!;
    public FilterOperator Operator { get; init; }
    public JsonElement Value { get; init; }
}
