/*
 * Sales figures that fix both base ReportDto dates to DateOnly.MinValue.
 */
namespace Raltefen.Contracts.Analytics.Dashboard;


public record SalesReportDto(decimal Dynamics,
        decimal ProfitChangePercentage)
    : ReportDto(DateOnly.MinValue, DateOnly.MinValue);
