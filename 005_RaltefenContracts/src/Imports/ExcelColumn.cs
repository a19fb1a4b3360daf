/*
 * One import column, given by its position, an integer type code and an optional custom name.
 */
namespace Raltefen.Contracts.Imports;

public record ExcelColumn
{
    public int Position { get; init; }

    public int Type { get; init; }

    public string? CustomColumnName { get; init; }
}
