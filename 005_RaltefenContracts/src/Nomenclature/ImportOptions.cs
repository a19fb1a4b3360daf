/*
 * Groups an import's init-only boolean switches; each stays false unless set when the record is
 * created.
 */
namespace Raltefen.Contracts.Nomenclature;

/// <summary>
/// Параметры импорта
/// </summary>
public record ImportOptions
{
    public bool CreateCategories { get; init; }

    public bool CreateSuppliers { get; init; }

    public bool GenerateBarcodesIfEmpty { get; init; }

    public bool ResetNegativeRemains { get; init; }
}
