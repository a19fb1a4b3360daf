namespace Raltefen.Connector.UseCases.Nomenclatures.GetFiltered
{
    /// <summary>
    /// Marks the filtered nomenclature query.
    /// </summary>
    public interface IGetFilteredNomenclatureQuery
    {
    }
}
