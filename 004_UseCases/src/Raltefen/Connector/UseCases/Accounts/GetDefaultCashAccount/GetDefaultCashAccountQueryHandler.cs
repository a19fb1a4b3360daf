/*
 * Looks up the account behind a cashbox's cash payment method and returns its id. It fetches
 * payment methods matching the cash-by-cashbox specification for the requested cashbox, takes the
 * single match's account id and loads that account. The loaded account's id is returned as a
 * successful Result.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Accounts.GetDefaultCashAccount;

public class GetDefaultCashAccountQueryHandler : IQueryHandler<GetDefaultCashAccountQuery, AccountId>
{
    private readonly IAccountsRepository accounts;
    private readonly IPaymentMethodsRepository paymentMethods;

    public GetDefaultCashAccountQueryHandler(IAccountsRepository accounts, IPaymentMethodsRepository paymentMethods)
    {
        this.accounts = accounts;
        this.paymentMethods = paymentMethods;
    }

    public async Task<Result<AccountId>> Handle(GetDefaultCashAccountQuery request, CancellationToken ct)
    {
        var paymentMethodCash = await paymentMethods.GetBy(PaymentMethodSpec.CashByCashbox(request.CashboxId), ct);
        // Single() throws if the specification matches zero or several payment methods, so those
        // cases surface as exceptions rather than as a failed Result.
        var cashAccount = await accounts.GetById(paymentMethodCash.Single().AccountId, ct);
        return Result.Success(cashAccount.Id);
    }
}
