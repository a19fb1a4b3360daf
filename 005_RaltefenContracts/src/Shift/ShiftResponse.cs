/*
 * Single-shift response that names its store, cashbox, opener and optional closer as short
 * Guid-keyed references. Unlike the list item, it carries no shift Id.
 */
using System;
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Shift;
public record ShiftResponse
{
    public long Number { get; init; }
    public EntityShortDto<Guid> Store { get; init; }
    public EntityShortDto<Guid> Cashbox { get; init; }
    public DateTimeOffset OpenedDate { get; init; }
    public EntityShortDto<Guid> OpenedBy { get; init; }
    public DateTimeOffset? ClosedDate { get; init; }
    public EntityShortDto<Guid>? ClosedBy { get; init; }
}
