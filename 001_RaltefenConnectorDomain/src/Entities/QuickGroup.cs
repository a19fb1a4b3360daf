/*
 * Builds a tree of quick-product groups for each company, where each group points to an optional
 * parent and exposes its children. The name length limit is checked only at construction; Update
 * reassigns the name and parent as given.
 */
using System.Collections.Generic;

using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class QuickGroup : IEntity
{
    public const int MaxNameLength = 100;
    public QuickGroupId Id { get; protected set; }

    public virtual Company Company { get; protected set; }
    public LocalizableString Name { get; protected set; }
    
    public virtual QuickGroup Parent { get; protected set; }

    private readonly List<QuickGroup> _children;

    public virtual IReadOnlyCollection<QuickGroup> Children => _children;
 
    protected QuickGroup()
    {
        _children = new List<QuickGroup>();
    }

    public QuickGroup(QuickGroupId id, Company company, LocalizableString name, QuickGroup parent) : this()
    {
        // For example, a 101-character name throws while exactly 100 characters is accepted; a
        // null name fails when Text is read.
        if (name.Text.Length > MaxNameLength)
        {
            throw new DomainException($"Длина названия группы быстрых товаров не может быть более {MaxNameLength} символов");
        }
        Id = id;
        Company = company;
        Name = name;
        Parent = parent;
    }
 
    public void Update(LocalizableString name, QuickGroup parent)
    {
        Name = name;
        Parent = parent;
    }

    public void ClearChildren()
    {
        // Empties only the in-memory children list; the children's own Parent references are left
        // unchanged.
        _children.Clear();
    }
}
