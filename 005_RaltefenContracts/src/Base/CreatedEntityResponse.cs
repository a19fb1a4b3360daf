/*
 * Record wrapping a single identifier of generic type TId, settable only at initialization.
 */
namespace Raltefen.Contracts.Base;

public record CreatedEntityResponse<TId>
{
    public TId Id { get; init; }
}
