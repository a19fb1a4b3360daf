/*
 * Positional record carrying three decimal profit figures: point, warehouse and Raltefen
 * warehouse.
 */
namespace Raltefen.Contracts.Analytics.Dashboard;


public record ProfitDistributionDto(decimal PointProfit,
        decimal WarehouseProfit,
        decimal RaltefenWarehouseProfit);
