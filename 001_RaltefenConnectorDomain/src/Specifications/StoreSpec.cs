/*
 * Builds a filter matching stores whose Id is among the given ids; with none passed, nothing
 * matches.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Specifications;

public static class StoreSpec
{
    public static ASpec<Store> ById(params StoreId[] storeIds) => new Spec<Store>(x => storeIds.Contains(x.Id));
}
