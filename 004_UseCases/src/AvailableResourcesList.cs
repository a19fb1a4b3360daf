/*
 * Collects distinct ids of one resource kind, together with whether all or any of them must be
 * accessible. A generic base keeps the list and the require type. Three concrete builders fix the
 * id type and return themselves, so calls chain. Ids arrive one at a time through AddItem or in
 * bulk through the With methods. Items then exposes the collected list to readers.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Accesses;
using JetBrains.Annotations;

/// <summary>
/// The cast of this to TBuilder works only when a subclass names itself as TBuilder, as each
/// builder below does.
/// </summary>
internal abstract class AccessBuilderBase<TId, TBuilder> where TBuilder : AccessBuilderBase<TId, TBuilder>
{
    private readonly List<TId> _ids;
    private AccessRequireType _requireType;

    [PublicAPI] public AccessRequireType RequireType
    {
        get => _requireType;
        set => _requireType = value;
    }
    
    protected AccessBuilderBase()
    {
        _ids = new List<TId>();
        RequireType = AccessRequireType.All;
    }
    
    protected TBuilder AddItem(TId id)
    {
        // A null id is ignored and the builder is returned unchanged.
        if(id is null)
        {
            return (TBuilder)this;
        }
        
        // Contains uses the id type's equality, so an id added twice is kept once. For example,
        // adding A, B, A leaves [A, B].
        if(!_ids.Contains(id))
        {
            _ids.Add(id);
        }

        return (TBuilder)this;
    }

    protected TBuilder AddItems(TId[] ids)
    {
        if(ids is null)
        {
            return (TBuilder)this;
        }

        foreach(var id in ids)
        {
            AddItem(id);
        }

        return (TBuilder)this;
    }

    [PublicAPI]
    public IReadOnlyList<TId> Items()
    {
        // The wrapper is not a copy, so ids added after this call also show in the returned list.
        return new ReadOnlyCollection<TId>(_ids);
    }
}

internal class StoreAccessBuilder : AccessBuilderBase<StoreId, StoreAccessBuilder>
{
    /// <summary>
    /// Makes the protected base AddItem public with the concrete id type.
    /// </summary>
    public new StoreAccessBuilder AddItem(StoreId id)
    {
        return base.AddItem(id);
    }
    
    /// <summary>
    /// RequireType is overwritten before the ids are added. A null array leaves the ids as they are
    /// but still changes RequireType.
    /// </summary>
    public StoreAccessBuilder WithStores(StoreId[] ids, AccessRequireType requireType)
    {
        RequireType = requireType;
        
        return AddItems(ids);
    }
}
internal class WarehouseAccessBuilder : AccessBuilderBase<WarehouseId, WarehouseAccessBuilder>
{
    public new WarehouseAccessBuilder AddItem(WarehouseId id)
    {
        return base.AddItem(id);
    }

    public WarehouseAccessBuilder WithWarehouses(WarehouseId[] ids, AccessRequireType requireType)
    {
        RequireType = requireType;
        
        return AddItems(ids);
    }
}
internal class CashboxAccessBuilder : AccessBuilderBase<CashboxId, CashboxAccessBuilder>
{
    public new CashboxAccessBuilder AddItem(CashboxId id)
    {
        return base.AddItem(id);
    }

    public CashboxAccessBuilder WithCashboxes(CashboxId[] ids, AccessRequireType requireType)
    {
        RequireType = requireType;
        
        return AddItems(ids);
    }
}
