/*
 * Shift row for lists, with a numeric number and who opened it and when. Closing date and closer
 * are nullable, so unclosed shifts fit.
 */
using System;
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Shift;

public record ShiftListItemDto
{
    public Guid Id { get; init; }
    public long Number { get; init; }
    public DateTimeOffset OpenedDate { get; init; }
    public EntityShortDto<Guid> OpenedBy { get; init; }
    public DateTimeOffset? ClosedDate { get; init; }
    public EntityShortDto<Guid>? ClosedBy { get; init; }
}
