namespace Raltefen.Contracts.Analytics.Dashboard;

/// <summary>
/// One row of a distribution. No member is read anywhere in the program.
/// </summary>
public record DistributionItemDto;
