/*
 * Generic record holding a value as it was before and after a change.
 */
namespace Raltefen.Contracts.Base;

public record ChangedValueDto<T>(T OldValue, T NewValue);
