/*
 * Counter row: long id, string prefix, long value and owning company id.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Infrastructure.Internal.Entities;

internal class InternalCounter
{
    public long Id { get; set; }
    public string Prefix { get; set; } = null!;

    public long Value { get; set; }

    public CompanyId CompanyId { get; set; }
}
