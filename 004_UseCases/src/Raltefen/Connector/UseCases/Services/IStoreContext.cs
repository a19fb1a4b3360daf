/*
 * Supplies the store id that the current context works with.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.UseCases.Services;

public interface IStoreContext
{
    public StoreId StoreId { get; }
}
