/*
 * Storage contract for payment methods: lookup by id or specification, save and update.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories;

public interface IPaymentMethodsRepository
{
    ValueTask<PaymentMethod> GetById(PaymentMethodId paymentMethodId, CancellationToken ct);
    Task Update(PaymentMethod paymentMethod, CancellationToken ct);
    Task<PaymentMethod[]> GetBy(ASpec<PaymentMethod> specification, CancellationToken ct);
    Task Save(PaymentMethod paymentMethod, CancellationToken ct);
}
