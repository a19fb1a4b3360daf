/*
 * Store record with its nested cashboxes; Cashboxes has no default, so may be null.
 */
namespace Raltefen.Contracts.Licensing;

public record ClientStoreDto
{
    public Guid StoreId { get; init; }
    public string Name { get; init; }
    public ClientCashboxDto[] Cashboxes { get; init; }
}
