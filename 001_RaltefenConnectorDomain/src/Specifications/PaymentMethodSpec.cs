/*
 * Builds NSpecifications filters for payment methods: by a set of ids, or the cash methods of one
 * cashbox.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Specifications;

public static class PaymentMethodSpec
{
    /// <summary>
    /// With no ids passed the array is empty, so the spec matches nothing.
    /// </summary>
    public static ASpec<PaymentMethod> ByIds(params PaymentMethodId[] paymentMethodIds)
        => new Spec<PaymentMethod>(x => paymentMethodIds.Contains(x.Id));

    public static ASpec<PaymentMethod> CashByCashbox(CashboxId cashboxId)
        => new Spec<PaymentMethod>(x => x.Cashbox.Id == cashboxId && x.AccountType == AccountType.Cash);
}
