/*
 * Carries an account's editable settings; no member has a Required attribute.
 */
using System;
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Accounts
{
    public record EditAccountRequest(
        string Name,
        bool UseAsPaymentMethod,
        bool AllowNegativeBalance,
        Guid? BankId
        );
}
