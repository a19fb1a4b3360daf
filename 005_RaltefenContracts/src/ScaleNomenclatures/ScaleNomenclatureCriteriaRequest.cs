/*
 * Query criteria for listing scale nomenclatures, split into an optional search part and an
 * optional filter part.
 */
namespace Raltefen.Contracts.ScaleNomenclatures;

public class ScaleNomenclatureCriteriaRequest
{
    public SearchCriteriaRequest? Search { get; init; }
    public FilterCriteriaRequest? Filter { get; init; }

    /// <summary>
    /// Every search field is nullable, so any of them can be omitted from a request.
    /// </summary>
    public record SearchCriteriaRequest
    {
        public string? Name { get; init; }
        public string? Barcode { get; init; }
        public int? PluCode { get; init; }
        public int? HotKey { get; init; }
    }

    public record FilterCriteriaRequest
    {
        /// <summary>
        /// Nullable, so a filter can be sent without a value for the upload flag.
        /// </summary>
        public bool? UploadToScale { get; init; }
    }
}
