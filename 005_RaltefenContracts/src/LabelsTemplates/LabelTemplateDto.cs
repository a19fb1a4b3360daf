/*
 * Immutable record describing one label template and the sizes it fits.
 */
namespace Raltefen.Contracts.LabelsTemplates;

public record LabelTemplateDto
{
    public Guid Id { get; init; }
    /// <summary>
    /// Name, Code, CompatibleSize and Description start null despite non-nullable types, so
    /// initializers must set them.
    /// </summary>
    public string Name { get; init; } = null!;
    public string Code { get; init; } = null!;
    public int CreatorType { get; init; }
    public int[] CompatibleSize { get; init; } = null!;
    public LabelTemplateDescriptionDto Description { get; init; } = null!;
}
