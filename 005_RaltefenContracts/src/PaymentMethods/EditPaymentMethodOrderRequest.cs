/*
 * Positional record pairing a cashbox identifier with new order values, one nested entry per
 * payment method.
 */
using System;

namespace Raltefen.Contracts.PaymentMethods;

public record EditPaymentMethodOrderRequest(Guid CashboxId, EditPaymentMethodOrderRequest.PaymentMethodOrder[] PaymentMethods)
{
    public record PaymentMethodOrder(Guid PaymentMethodId, int Order);
}
