/*
 * Carries one name for creating a universal name entry.
 */
namespace Raltefen.Contracts.Nomenclature
{
    public record CreateUniversalNameRequest(string Name);
}
