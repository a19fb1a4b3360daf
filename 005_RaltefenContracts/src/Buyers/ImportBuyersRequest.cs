/*
 * Describes a buyer import as an init-only array of ExcelColumn entries.
 */
using Raltefen.Contracts.Imports;

namespace Raltefen.Contracts.Buyers;

public record ImportBuyersRequest
{
    public ExcelColumn[] Columns { get; init; }
}
