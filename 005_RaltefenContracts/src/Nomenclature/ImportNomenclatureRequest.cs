/*
 * Describes a nomenclature import from Excel columns, with an optional target warehouse and
 * optional import options.
 */
using Raltefen.Contracts.Imports;

namespace Raltefen.Contracts.Nomenclature
{
    public class ImportNomenclatureRequest
    {
        public ExcelColumn[] Columns { get; init; }

        public Guid? WarehouseId { get; init; }

        public ImportOptions? Options { get; init; }
    }
}
