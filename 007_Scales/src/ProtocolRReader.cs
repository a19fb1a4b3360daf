/*
 * Reads weight over protocol R with two exchanges: a status request for net weight, division and
 * stability, then a weight command that supplies only the tare. If either exchange fails, its
 * error is returned. The net flag is always set, and zero is taken from the net weight rather than
 * from a device flag.
 */
using Microsoft.Extensions.Logging;
using CSharpFunctionalExtensions;
using Raltefen.Connector.Scales.Common;
using Raltefen.Connector.Scales.MassaK;

/// <summary>
/// Протокол R
/// </summary>
internal class ProtocolRReader : ScaleClientBase
{
    public ProtocolRReader(IScaleConnection connection, ILogger logger)
        : base(connection, logger)
    {

    }

    /// <summary>
    /// Измерение веса через протокол R
    /// </summary>
    public override async Task<Result<WeightData>> ReadWeight(CancellationToken cancellationToken)
    {
        // Status is requested first, and if it fails the weight command is never sent.
        var statusResponse = await ExecuteCommand<ReadStatusRequest.StatusReading>(new ReadStatusRequest(), cancellationToken);
        if (statusResponse.IsFailure) return Result.Failure<WeightData>(statusResponse.Error);

        var response = await ExecuteCommand<ReadWeightCommand.WeightResponse>(new ReadWeightCommand(), cancellationToken);
        if (response.IsFailure) return Result.Failure<WeightData>(response.Error);

        var status = statusResponse.Value;
        var data = response.Value;
        Logger.LogDebug("Tare: {Tare}, NetWeight: {NetWeight}, Division: {Division}",
            data.TareWeight.Value, status.NetWeight.Value, status.Division.Value);

        // Example: a status net weight of 0 with stable 1 gives IsZero and IsStable both true.
        // Only a net weight of exactly 0 counts as zero.
        var weightData = new WeightData
        {
            NetWeight = status.NetWeight.Value,
            Division = status.Division.Value,
            IsNet = true,
            IsStable = status.Stable.Value == 1,
            IsZero = status.NetWeight.Value == 0,
            Tare = data.TareWeight.Value
        };

        return weightData;
    }
}
