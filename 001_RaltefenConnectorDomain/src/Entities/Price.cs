/*
 * Base class for named prices that belong to a company. A price is soft-deleted through an archive
 * flag and exposes a read-only view of the stores that use it.
 */
using System.Collections.Generic;

using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public abstract class Price : ISoftDeletable
{
    public PriceId Id { get; protected set; }
    public bool IsArchive { get;  protected set; }
    public LocalizableString Name { get; protected set; }
    
    public virtual Company Company { get; protected set; }
    public virtual IReadOnlyCollection<Store> UsedInStores => _usedInStores.AsReadOnly();
    private readonly List<Store> _usedInStores = new List<Store>();

    protected Price() { }

    protected Price(PriceId priceId, Company company, LocalizableString name) : this()
    {
        Id = priceId;
        Company = company;
        Name = name;
    }
    
    public void Rename(LocalizableString name)
    {
        // Assigns only when the new name differs according to the type's inequality operator.
        if (Name != name)
        {
            Name = name;
        }
    }

    public void MoveToArchive()
    {
        IsArchive = true;
        // Appends a fixed archive suffix to the current name text; a second call appends it again.
        Name = new LocalizableString($"{Name} (Архивное)");
    }
}
