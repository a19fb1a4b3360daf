/*
 * Describes a named reason for deposits or withdrawals on an account, tagged with an operation
 * type and a basis type. The four-argument constructor leaves Company unset. The company
 * constructor always creates a Custom basis tied to that company. The name length cap is checked
 * only during construction.
 */
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class AccountOperationBasis : IEntity
{
    public AccountOperationBasisId Id { get; protected set; }
    public LocalizableString Name { get; protected set; }
    public AccountOperationType OperationType { get; protected set; }
    public AccountOperationBasisType BasisType { get; protected set; }
    public virtual Company Company { get; protected set; }

    protected AccountOperationBasis()
    { }

    public AccountOperationBasis(AccountOperationBasisId id, LocalizableString name, AccountOperationType operationType, AccountOperationBasisType basisType)
    {
        Id = id;
        // The name text is limited to 100 characters. A 101-character name throws DomainException
        // before Name is assigned.
        if (name.Text.Length > 100) {
            throw new DomainException("Длина наименования основания по счету не может быть более 100 символов");
        }
        Name = name;
        OperationType = operationType;
        BasisType = basisType;
    }

    public AccountOperationBasis(AccountOperationBasisId id, LocalizableString name, AccountOperationType operationType, Company company): this(id, name, operationType, AccountOperationBasisType.Custom)
    {
        Company = company;
    }

    /// <summary>
    /// Unlike the constructor, this assigns the new name without the 100-character check.
    /// </summary>
    public void Update(LocalizableString newName)
    {
        Name = newName;
    }
}
