/*
 * Service-quality figures whose base ReportDto dates are fixed to DateOnly.MinValue, plus an
 * init-only full name and average.
 */
using System.ComponentModel.DataAnnotations;


namespace Raltefen.Contracts.Analytics.Dashboard;


public record ServiceQualityDto(int ActiveStoresCount,
        int InactiveStoresCount,
        decimal HoursToFirstOperation,
        string TrackPostFailure)
    : ReportDto(DateOnly.MinValue, DateOnly.MinValue)
{
    [Display(Name = "ФИО")]
    public string FullName { get; init; } = string.Empty;
    
    /// <summary>
    /// Stored as float, unlike the decimal figures in the constructor.
    /// </summary>
    [Display(Name = "Среднее колличество активных точек")]
    public float AverageActivePointsCount { get; init; }
}
