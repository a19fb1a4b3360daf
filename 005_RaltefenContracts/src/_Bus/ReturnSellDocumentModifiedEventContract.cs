/*
 * Bus event naming a modified return-sell document and the kind of modification.
 */
using Raltefen.Contracts._Bus;
using System;

namespace Raltefen.Contracts._Bus
{
    public record ReturnSellDocumentModifiedEventContract(Guid DocumentId, ModificationType Type)
        : IBusEvent;
}
