using System;

namespace Raltefen.Contracts._Bus
{
    /// <summary>
    /// Номеклатура создана
    /// </summary>
    public record NomenclatureCreatedEventContract(Guid NomenclatureId) : IBusEvent;
}
