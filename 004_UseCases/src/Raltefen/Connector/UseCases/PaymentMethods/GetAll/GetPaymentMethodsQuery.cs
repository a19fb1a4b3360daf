/*
 * Declares a query keyed by cashbox id, and its handler. The handler loads that cashbox from the
 * repository, takes its payment methods, sorts them by Id and returns them as an array.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.PaymentMethods.GetAll;
using CSharpFunctionalExtensions;
using Raltefen.Connector.UseCases.Abstractions;

namespace Raltefen.Connector.UseCases.PaymentMethods.GetAll {
    public record GetPaymentMethodsQuery(CashboxId CashboxId) : IQuery<PaymentMethod[]>;
}

internal class GetPaymentMethodsHandler : IQueryHandler<GetPaymentMethodsQuery, PaymentMethod[]> {
    private readonly ICashboxesRepository _repository;

    public GetPaymentMethodsHandler(ICashboxesRepository repository) {
        _repository = repository;
    }

    public async Task<Result<PaymentMethod[]>> Handle(GetPaymentMethodsQuery request, CancellationToken cancellationToken) {
        var cashbox = await _repository.GetById(request.CashboxId, cancellationToken);
        // Sorting by Id ascending gives callers a stable order that does not depend on how the
        // cashbox stores its methods.
        var paymentMethods = cashbox.PaymentMethods.OrderBy(x => x.Id).ToArray();
        // The array converts implicitly to a successful Result<PaymentMethod[]>, so an empty array
        // is still a success.
        return paymentMethods;
    }
}
