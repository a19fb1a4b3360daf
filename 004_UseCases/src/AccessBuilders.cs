/*
 * Static entry points that start a store, warehouse or cashbox access builder from one id or from
 * an array of ids. Each call makes a fresh builder, so separate calls never share collected ids.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Accesses;

internal static class AccessBuilders
{
    public static StoreAccessBuilder ForStore(StoreId value)
    {
        return new StoreAccessBuilder().AddItem(value);
    }
    
    /// <summary>
    /// The array forms hand requireType to the builder's With method. When the argument is omitted
    /// it stays All, which is also the builder's own default.
    /// </summary>
    public static StoreAccessBuilder ForStores(StoreId[] values, AccessRequireType requireType = AccessRequireType.All)
    {
        return new StoreAccessBuilder().WithStores(values, requireType);
    }
    
    public static WarehouseAccessBuilder ForWarehouse(WarehouseId value)
    {
        return new WarehouseAccessBuilder().AddItem(value);
    }
    
    public static WarehouseAccessBuilder ForWarehouses(WarehouseId[] values, AccessRequireType requireType = AccessRequireType.All)
    {
        return new WarehouseAccessBuilder().WithWarehouses(values, requireType);
    }
    
    public static CashboxAccessBuilder ForCashbox(CashboxId value)
    {
        return new CashboxAccessBuilder().AddItem(value);
    }
    
    public static CashboxAccessBuilder ForCashboxes(CashboxId[] values, AccessRequireType requireType = AccessRequireType.All)
    {
        return new CashboxAccessBuilder().WithCashboxes(values, requireType);
    }
}
