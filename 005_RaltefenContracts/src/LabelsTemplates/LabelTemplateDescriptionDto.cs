/*
 * Nested data-only records describe a label as rows, each with a height and cells carrying width,
 * value source and path, type, horizontal and vertical codes, optional font size and borders.
 */
namespace Raltefen.Contracts.LabelsTemplates;

public record LabelTemplateDescriptionDto
{
    /// <summary>
    /// The default! only suppresses the nullability warning, so Rows stays null unless it is set.
    /// </summary>
    public LabelRowDescriptionDto[] Rows { get; init; } = default!;

    public record LabelRowDescriptionDto
    {
        public decimal Height { get; init; }
        public LabelCellDescriptionDto[] Cells { get; init; } = default!;
    }

    public record LabelCellDescriptionDto
    {
        public decimal Width { get; init; }
        public int ValueSource { get; init; }
        public string ValuePath { get; init; } = default!;
        public int Type { get; init; }
        public int Horizontal { get; init; }
        public int Vertical { get; init; }
        public float? FontSize { get; init; }
        public int Borders { get; init; }
    }
}
