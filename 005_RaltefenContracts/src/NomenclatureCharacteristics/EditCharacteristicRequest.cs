/*
 * Positional record carrying a name and string value changes wrapped in ChangedValueDto; unlike
 * the create request, it has no type.
 */
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.NomenclatureCharacteristics;

public record EditCharacteristicRequest(string Name, ChangedValueDto<string>[] Values);
