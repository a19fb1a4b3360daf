using System.Text.Json.Serialization;

namespace Raltefen.Contracts.SellRestrictions;

/// <summary>
/// A restriction on selling. Serialised with a "$type" discriminator, so a list typed by this
/// interface keeps each restriction's own members.
/// </summary>
[JsonDerivedType(typeof(TimeSellRestrictionDto), TimeSellRestrictionDto.SellRestrictionTypeValue)]
public interface ISellRestrictionDto
{
}
