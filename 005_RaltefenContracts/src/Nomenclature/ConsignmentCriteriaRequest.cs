/*
 * This record has no members, so any two instances compare equal by value.
 */
namespace Raltefen.Contracts.Nomenclature;

public record ConsignmentCriteriaRequest
{
}
