/*
 * Models a company's product category, which forms a tree through Parent and SubCategories and
 * carries a quick flag. The constructor refuses names longer than MaxNameLength characters.
 */
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class Category : IEntity
{
    public CategoryId Id { get; protected set; } = null!;

    public virtual Company Company { get; protected set; } = null!;

    public LocalizableString Name { get; protected set; } = null!;

    public virtual Category? Parent { get; protected set; }

    public bool IsQuick { get; protected set; }

    private readonly List<Category> _subCategories;
    public virtual IReadOnlyCollection<Category> SubCategories => _subCategories;

    public const int MaxNameLength = 100;

    protected Category()
    {
        _subCategories = new List<Category>();
    }

    public Category(
        CategoryId id,
        Company company,
        LocalizableString name,
        bool isQuick,
        Category? parent
    ) : this()
    {
        // The check uses Name.Text. For example, a 101-character text throws DomainException,
        // while exactly 100 characters passes.
        if (name.Text.Length > MaxNameLength)
            throw new DomainException($"Длина названия категории не может быть более {MaxNameLength} символов");

        Id = id;
        Company = company;
        Name = name;
        IsQuick = isQuick;
        Parent = parent;
    }

    public void Update(
        LocalizableString name,
        bool isQuick,
        Category? parent
    )
    {
        Name = name;
        IsQuick = isQuick;
        Parent = parent;
    }

    public void ClearChildren()
    {
        // This empties only the in-memory child list; each child's own Parent value is left as it
        // was.
        _subCategories.Clear();
    }
}
