using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.Accounts.GetDefaultCashAccount;

/// <summary>
/// The account behind the register's cash payment method.
/// </summary>
public record GetDefaultCashAccountQuery(CashboxId CashboxId) : IQuery<AccountId>;
