/*
 * Input record for editing the scale settings of nomenclatures, sent as a required array of
 * positions.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.ScaleNomenclatures;

public record EditScaleNomenclatureRequest([Required] EditScaleNomenclatureRequest.Position[] Positions)
{
    /// <summary>
    /// Each position ties a nomenclature id to its shelf life and scale upload flag, while the hot
    /// key and PLU code may be left null.
    /// </summary>
    public record Position(
        [Required] Guid NomenclatureId,
        int? HotKey,
        int? PluCode,
        [Required] int ShelfLife,
        [Required] bool UploadToScale
    );
}
