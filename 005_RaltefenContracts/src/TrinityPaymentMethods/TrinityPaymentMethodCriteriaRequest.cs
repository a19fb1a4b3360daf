/*
 * Declares a criteria record with no members, so it carries no filter values yet.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.TrinityPaymentMethods;

public record TrinityPaymentMethodCriteriaRequest
{
}
