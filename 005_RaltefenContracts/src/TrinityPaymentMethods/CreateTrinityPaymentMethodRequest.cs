/*
 * Positional record carrying the values for creating a payment method; payment system and
 * connection type travel as plain ints.
 */
namespace Raltefen.Contracts.TrinityPaymentMethods;

public record CreateTrinityPaymentMethodRequest(Guid Id, int PaymentSystem, int ConnectionType);
