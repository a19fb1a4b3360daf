/*
 * Has the same shape as the create request, carrying an Id plus the payment system and connection
 * type values.
 */
namespace Raltefen.Contracts.TrinityPaymentMethods;

public record EditTrinityPaymentMethodRequest(Guid Id, int PaymentSystem, int ConnectionType);
