using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Infrastructure.Internal.Entities;

/// <summary>
/// The lower-cased name and article of a nomenclature, for case-insensitive search (SQLite's
/// lower() folds only Latin letters). Shares its Id with the nomenclature.
/// </summary>
internal class NomenclatureLowered
{
    public NomenclatureId Id { get; set; } = null!;

    public LocalizableString Name { get; set; } = null!;

    public string? Article { get; set; }

    public virtual Nomenclature Nomenclature { get; set; } = null!;
}
