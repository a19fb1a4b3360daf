/*
 * Exposes the scale protocol through the IWeightScale and IScaleDevice interfaces. The connection
 * and protocol are created on the first weight, tare or zero call from the settings held at that
 * moment and are reused afterwards. UseSettings therefore has to come first, and later settings
 * changes do not reach an existing connection. GetWeight polls until the scale reports a stable
 * reading or the timeout passes. Dispose releases the connection if one was created.
 */
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Scales.Common;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;
using System.Diagnostics;

namespace Raltefen.Connector.Scales.Mertech;

public class MertechScaleDevice : IWeightScale, IScaleDevice, IDisposable
{
    private readonly ILoggerFactory _loggerFactory;
    private ScaleSpecificSettings? _settings;
    private IScaleConnection? _scaleConnection;
    private CasScaleProtocol? _protocol;
    public MertechScaleDevice(
        ILoggerFactory loggerFactory)
    {
        _loggerFactory = loggerFactory;

    }

    public void UseSettings(ScaleSpecificSettings settings)
    {
        _settings = settings;
    }

    private CasScaleProtocol GetMertechService()
    {
        // Caching the protocol means every later call shares one connection.
        if (_protocol == null)
        {
            _scaleConnection = ScaleConnectionFactory.CreateConnection(_settings!, false, loggerFactory: _loggerFactory);
            _protocol = new CasScaleProtocol(scaleConnection: _scaleConnection, logger: _loggerFactory.CreateLogger<CasScaleProtocol>());
        }
        return _protocol;
    }
    public async Task<Result<Quantity>> GetWeight(TimeSpan stabilityTimeout, CancellationToken ct)
    {
        // Each unstable reading waits 200 ms before the next read, and the timeout is checked only
        // after that wait, so at least one read always happens. Example: with a 500 ms timeout and
        // the scale never stable, reads happen at about 0, 200 and 400 ms, and the loop stops at
        // about 600 ms. A read error returns at once, and cancellation during the wait throws
        // instead of returning a Result.
        TimeSpan pollInterval = TimeSpan.FromMilliseconds(200);
        var sw = Stopwatch.StartNew();
        var mertechService = GetMertechService();
        Quantity quantity;
        while (true)
        {
            var readRes = await mertechService.ReadWeightAsync(ct);
            if (readRes.IsFailure)
                return Result.Failure<Quantity>(readRes.Error);

            // The value is passed on exactly as WeightGrams holds it.
            quantity = new Quantity(readRes.Value.WeightGrams);
            if (readRes.Value.IsStable)
                return quantity;

            // не стабилен - ждём
            await Task.Delay(pollInterval, ct);

            if (sw.Elapsed >= stabilityTimeout)
                break;
        }
        // таймаут: вернём последнее значение
        return quantity;
    }

    public async Task<Result> SetTareWeight(CancellationToken ct)
    {
        var mertechService = GetMertechService();
        var tareRes = await mertechService.SetTareAsync(ct);
        if (tareRes.IsFailure)
            return Result.Failure(tareRes.Error);
        return Result.Success();
    }

    public async Task<Result> SetZeroWeight(CancellationToken ct)
    {
        var mertechService = GetMertechService();
        var tareRes = await mertechService.SetZeroAsync(ct);
        if (tareRes.IsFailure)
            return Result.Failure(tareRes.Error);
        return Result.Success();
    }

    public void Dispose()
    {
        // Null if no weight, tare or zero call ever created the connection.
        _scaleConnection?.Dispose();
    }
}
