using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Accounts;

/// <inheritdoc cref="AccountDto"/>
public record AccountListItemDto(
    Guid Id, 
    string Name, 
    decimal Balance, 
    AccountTypeEnum Type, 
    bool UseAsPaymentMethod, 
    bool NegativeBalanceAllowed);
