using Raltefen.Contracts.Base;
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Accounts;

/// <summary>
/// DTO class representing a 'Account' entity
/// </summary>
public record AccountDto
{
    /// <summary>
    /// Represents the unique identifier of a 'Account' entity
    /// </summary>
    public Guid Id { get; init; }
    
    /// <summary>
    /// Represents the 'Name' field of 'Account' entity
    /// </summary>
    public string Name { get; init; }
    
    /// <summary>
    /// Represents the 'Balance' field of 'Account' entity
    /// </summary>
    public decimal Balance { get; init; }
    
    /// <summary>
    /// Represents the 'Type' property of 'Account' entity
    /// </summary>
    public AccountTypeEnum Type { get; init; }

    /// <summary>
    /// Represents the 'UseAsPaymentMethod' field of 'Account' entity
    /// </summary>
    public bool UseAsPaymentMethod { get; init; }

    /// <summary>
    /// Represents the 'AllowNegativeBalance' field of 'Account' entity
    /// </summary>
    public bool AllowNegativeBalance { get; init; }

    /// <summary>
    /// Represents the unique id of <b>one-to-one</b> related 'Bank' entity 
    /// <see cref="BankDto">BankDto</see>
    /// </summary>
    public Guid? BankId { get; init; }

    /// <summary>
    /// Represents <b>*-to-many</b> 'Cashboxes' collection related to current instance of 'Account' entity 
    /// <see cref="EntityShortDto"/>
    /// </summary>
    public EntityShortDto<Guid>[]? Cashboxes { get; init; }
}
