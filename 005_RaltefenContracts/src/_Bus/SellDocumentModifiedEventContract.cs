/*
 * Bus event naming a modified sell document and the kind of modification.
 */
using System;

namespace Raltefen.Contracts._Bus
{
    public record SellDocumentModifiedEventContract(Guid DocumentId, ModificationType Type)
        : IBusEvent;
}
