using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Accounts;

/// <summary>
/// DTO class representing a 'AccountOperation' entity
/// </summary>
public record AccountOperationDto
{
    /// <summary>
    /// Represents the unique identifier of a 'AccountOperation' entity
    /// </summary>
    public Guid Id { get; init; }
    
    /// <summary>
    /// Represents the 'OperationType' field of 'AccountOperation' entity
    /// <br /> <see cref="AccountOperationTypeEnum"/>
    /// </summary>
    public AccountOperationTypeEnum Type { get; init; }
    
    /// <summary>
    /// Represents the name of involved entities
    /// <br /> Example:
    /// <br /> + name of a sale, if 'Type' equals <see cref="AccountOperationTypeEnum.CheckPayment"/>
    /// <br /> + name of the source account, if 'Type' equals <see cref="AccountOperationTypeEnum.OutgoingTransfer"/> or <see cref="AccountOperationTypeEnum.IncomingTransfer"/>
    /// <br /> + name of the target cashbox, if 'Type' equals <see cref="AccountOperationTypeEnum.Transfer"/>
    /// </summary>
    public string? BasisName { get; init; }
    
    /// <summary>
    /// Represents the balance before the operation
    /// </summary>
    public decimal BalanceBefore { get; init; }
    
    /// <summary>
    /// Represents the balance after the operation
    /// </summary>
    public decimal BalanceAfter { get; init; }
    
    /// <summary>
    /// Represents the sum for which operation is made
    /// </summary>
    public decimal Sum { get; init; }
    
    /// <summary>
    /// Represents the moment when the operation was registered
    /// </summary>
    public DateTimeOffset Date { get; init; }

    /// <summary>
    /// Represents the operation fulfilment's author name
    /// </summary>
    public string? EmployeeName { get; init; }

    /// <summary>
    /// Represents the operation fulfilment's related cashbox name
    /// </summary>
    public string? CashboxName { get; init; }

    /// <summary>
    /// Represents the name of 'Account' entity to which the <br/>
    /// operation was applied
    /// </summary>
    public string? AccountName { get; init; }

    /// <summary>
    /// Represents the identifier of the registered 'Sale' entity, if exists 
    /// </summary>
    public string? BasisDocumentId { get; init; }

    /// <summary>
    /// Represents the enum value of the registered 'Sale' entity, if exists 
    /// </summary>
    public int? BasisDocumentType { get; init; }

    /// <summary>
    /// Represents a note added to the operation at registration moment, if exists
    /// </summary>
    public string? Comment { get; init; }
}
