/*
 * Timely-departure report for a Start–End period, which is passed to ReportDto, holding good,
 * not-taken-out and bad point counts with their percentages.
 */
using System.Text.Json.Serialization;

using Raltefen.Contracts.Json;


namespace Raltefen.Contracts.Analytics.Dashboard;



public record TimelyDepartureDto : ReportDto
{
    /// <summary>
    /// Percentages are stored as given; nothing here derives them from the counts or checks that
    /// they sum to 100.
    /// </summary>
    public TimelyDepartureDto(int goodPoints,
            int notTakenOut,
            int badPoints,
            DateOnly Start,
            DateOnly End,
            double goodPointsPercent,
            double notTakenOutPercent,
            double badPointsPercent)
        : base(Start, End)
    {
        GoodPoints = goodPoints;
        NotTakenOut = notTakenOut;
        BadPoints = badPoints;
        GoodPointsPercent = goodPointsPercent;
        NotTakenOutPercent = notTakenOutPercent;
        BadPointsPercent = badPointsPercent;
    }
    
    public double GoodPointsPercent { get; init; }
    public double NotTakenOutPercent { get; init; }
    public double BadPointsPercent { get; init; }

    /// <summary>
    /// Each count is written through JsonDataSizeConverter instead of plain integer JSON.
    /// </summary>
    [JsonConverter(typeof(JsonDataSizeConverter))]
    public int GoodPoints { get; init; }
    
    [JsonConverter(typeof(JsonDataSizeConverter))]
    public int NotTakenOut { get; init; }
    
    [JsonConverter(typeof(JsonDataSizeConverter))]
    public int BadPoints { get; init; }
}
