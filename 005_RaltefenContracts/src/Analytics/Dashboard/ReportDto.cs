namespace Raltefen.Contracts.Analytics.Dashboard;

/// <summary>
/// Base of the dashboard reports: the period a report covers.
/// </summary>
public abstract record ReportDto(DateOnly Start, DateOnly End);
