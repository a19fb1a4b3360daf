/*
 * Init-only record describing a price list: its id, name, numeric type, optional From and To
 * bounds, and short references to stores that use it or have it as default.
 */
using System;
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.NomenclaturePrices;

public record PriceListItemDto
{
    public long Id { get; init; }

    public string Name { get; init; }

    public int Type { get; init; }

    public DateTimeOffset? From { get; init; }

    public DateTimeOffset? To { get; init; }

    public EntityShortDto<Guid>[] UsedInStores { get; init; }

    public EntityShortDto<Guid>[] DefaultInStores { get; init; }
}
