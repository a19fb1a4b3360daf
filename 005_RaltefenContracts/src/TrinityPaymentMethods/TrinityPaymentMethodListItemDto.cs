/*
 * Describes one payment method in a list as a Guid-keyed short entity plus two integer codes for
 * its system and connection type.
 */
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.TrinityPaymentMethods;

public record TrinityPaymentMethodListItemDto
{
    public EntityShortDto<Guid> PaymentMethod { get; init; }
    public int PaymentSystem { get; init; }
    public int ConnectionType { get; init; }
}
