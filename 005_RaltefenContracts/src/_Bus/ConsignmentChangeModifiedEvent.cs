/*
 * Bus event naming a modified consignment change and the kind of modification.
 */
using Raltefen.Contracts._Bus;
using System;

namespace Raltefen.Contracts._Bus
{
    public record ConsignmentChangeModifiedEvent(Guid ChangeId, ModificationType Type) : IBusEvent;
}
