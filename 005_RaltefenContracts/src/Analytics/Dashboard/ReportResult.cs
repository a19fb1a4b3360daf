/*
 * Immutable pair of decimal dashboard figures: a comparison with the period start and a
 * percentage.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

using Raltefen.Contracts.Json;


namespace Raltefen.Contracts.Analytics.Dashboard;


public record ReportResult
{
    public ReportResult(decimal comparison,
            decimal percent)
    {
        Comparison = comparison;
        Percent = percent;
    }

    /// <summary>
    /// The parameterless form chains to (0, 0), so both values start at zero.
    /// </summary>
    public ReportResult()
        : this(0, 0)
    {
    }

    [Display(Name = "Сравнение с началом периода")]
    public decimal Comparison { get; init; }
    
    [Display(Name = "Процентное соотношение")]
    public decimal Percent { get; init; }
}
