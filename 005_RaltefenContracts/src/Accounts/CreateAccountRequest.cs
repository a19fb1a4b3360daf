/*
 * Positional record holding what is needed to create an account; BankId may be null.
 */
using System;
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Accounts;

public record CreateAccountRequest
    (
        string Name,
        decimal Balance,
        AccountTypeEnum Type,
        bool UseAsPaymentMethod,
        bool AllowNegativeBalance,
        Guid? BankId
    );
