/*
 * Reads weight and sends tare over protocol 100, using the command execution inherited from
 * ScaleClientBase. ReadWeight sends one WeightRequest and copies its fields into WeightData. Tare
 * goes through SendCommandAsync with code 0. Any failure from ExecuteCommand comes back as a
 * failed Result with the same error.
 */
using Raltefen.Connector.Scales.Common;
using Microsoft.Extensions.Logging;
using CSharpFunctionalExtensions;
using Raltefen.Connector.Scales.MassaK;

internal class Protocol100Reader : ScaleClientBase
{
    public Protocol100Reader(IScaleConnection connection, ILogger logger)
        : base(connection, logger)
    {
    }

    public override async Task<Result<WeightData>> ReadWeight(CancellationToken cancellationToken)
    {
        var response = await ExecuteCommand<WeightRequest.WeightReading>(new WeightRequest(), cancellationToken);
        // A failed exchange returns early, so the reply fields below are read only after a
        // successful request.
        if (response.IsFailure) return Result.Failure<WeightData>(response.Error);

        var data = response.Value;
        Logger.LogDebug("Tare: {Tare}, NetWeight: {NetWeight}, Division: {Division}",
            data.Tare.Value, data.Weight.Value, data.Division.Value);

        // Net, Stable and Zero are flags, and only a value of exactly 1 counts as set, so a reply
        // value of 2 reads as false.
        var weightData = new WeightData
        {
            NetWeight = data.Weight.Value,
            Division = data.Division.Value,
            IsNet = data.Net.Value == 1,
            IsStable = data.Stable.Value == 1,
            IsZero = data.Zero.Value == 1,
            Tare = data.Tare.Value
        };

        return weightData;
    }

    /// <summary>
    /// Wraps the code in a TareCommand and keeps only success or the error, discarding any reply
    /// payload.
    /// </summary>
    public async Task<Result> SendCommandAsync(uint code, CancellationToken cancellationToken)
    {
        var response = await ExecuteCommand<VoidResult>(new TareCommand(code), cancellationToken);
        return response.IsFailure ? Result.Failure(response.Error) : Result.Success();
    }

    public override async Task<Result> Tare(CancellationToken cancellationToken)
    {
        return await SendCommandAsync(0, cancellationToken);
    }
}
