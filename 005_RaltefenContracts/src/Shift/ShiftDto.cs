/*
 * Shift details whose number is a string and whose closed time is non-nullable.
 */
using System;

namespace Raltefen.Contracts.Shift;

public record ShiftDto
{
    public Guid Id { get; init; }
    public string Number { get; init; }
    public DateTimeOffset Opened { get; init; }
    public DateTimeOffset Closed { get; init; }
}
