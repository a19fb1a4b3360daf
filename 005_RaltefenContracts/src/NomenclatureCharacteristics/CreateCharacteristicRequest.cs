/*
 * Positional record carrying the name, integer type and string values for a new characteristic.
 */
namespace Raltefen.Contracts.NomenclatureCharacteristics;

public record CreateCharacteristicRequest(string Name, int Type, string[] Values);
