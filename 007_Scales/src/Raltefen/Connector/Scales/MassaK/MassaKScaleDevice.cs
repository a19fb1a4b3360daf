using Raltefen.Connector.Domain;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Scales.Common;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;
using System.Diagnostics;

namespace Raltefen.Connector.Scales.MassaK;

/// <summary>
/// Весы Масса-К: вес, тара и ноль по протоколу, найденному детектором (R или №100), и загрузка
/// товаров. Ethernet идёт по TCP, COM-порт как есть.
/// </summary>
public class MassaKScaleDevice : IWeightScale, ILabelPrintingScale, IScaleDevice, IDisposable
{
    private readonly ILoggerFactory _loggerFactory;
    private readonly MassaKProtocolDetector _protocolDetector;
    private ScaleClientBase? _client;

    protected ILogger Logger;

    /// <summary>
    /// The connection is opened on first use from the settings given last.
    /// </summary>
    protected Lazy<IScaleConnection> Connection = null!;

    public MassaKScaleDevice(ILoggerFactory loggerFactory, MassaKProtocolDetector protocolDetector)
    {
        _loggerFactory = loggerFactory;
        _protocolDetector = protocolDetector;
        Logger = loggerFactory.CreateLogger<MassaKScaleDevice>();
    }

    public void UseSettings(ScaleSpecificSettings settings)
    {
        Dispose();
        _client = null;
        Connection = new Lazy<IScaleConnection>(() => ScaleConnectionFactory.CreateConnection(settings, false, _loggerFactory));
    }

    /// <summary>
    /// The protocol is detected once per connection and kept.
    /// </summary>
    private async Task<Result<ScaleClientBase>> GetClient(CancellationToken ct)
    {
        if (_client != null)
            return _client;

        var detected = await _protocolDetector.DetectAsync(Connection.Value, ct);
        if (detected.IsSuccess)
            _client = detected.Value;
        return detected;
    }

    /// <summary>
    /// Polls until a stable reading arrives; after stabilityTimeout the last reading is returned.
    /// The weight is in grams.
    /// </summary>
    public async Task<Result<Quantity>> GetWeight(TimeSpan stabilityTimeout, CancellationToken ct)
    {
        var client = await GetClient(ct);
        if (client.IsFailure)
            return Result.Failure<Quantity>(client.Error);

        var sw = Stopwatch.StartNew();
        while (true)
        {
            var reading = await client.Value.ReadWeight(ct);
            if (reading.IsFailure)
                return Result.Failure<Quantity>(reading.Error);

            var quantity = new Quantity(reading.Value.NetWeight * reading.Value.GramCoefficient);
            if (reading.Value.IsStable || sw.Elapsed >= stabilityTimeout)
                return quantity;

            await Task.Delay(TimeSpan.FromMilliseconds(200), ct);
        }
    }

    public async Task<Result> SetTareWeight(CancellationToken ct)
    {
        var client = await GetClient(ct);
        if (client.IsFailure)
            return Result.Failure(client.Error);
        return await client.Value.Tare(ct);
    }

    public async Task<Result> SetZeroWeight(CancellationToken ct)
    {
        var client = await GetClient(ct);
        if (client.IsFailure)
            return Result.Failure(client.Error);
        return await client.Value.ResetScale(ct);
    }

    /// <summary>
    /// Price settings, then products and their PLU and barcodes, over the detected protocol.
    /// </summary>
    public virtual async Task<Result> UploadPLU(PriceLookUpRecord[] records, bool roundTotal, ScaleLabelTemplate labelTemplate, CancellationToken ct)
    {
        var client = await GetClient(ct);
        if (client.IsFailure)
            return Result.Failure(client.Error);

        var handler = client.Value;
        var decimalPlaces = roundTotal ? DecimalPlaces.Whole : DecimalPlaces.Hundredths;
        return await Domain.ResultExtensions.Sequentially(new Func<Task<Result>>[]
        {
            () => handler.SetPriceSettings(decimalPlaces, ct),
            () => UploadLabelTemplate(handler, labelTemplate, ct),
            () => handler.UploadProducts(records, decimalPlaces, ct),
            () => handler.UploadPluAndBarcodes(records, ct),
        });
    }

    /// <summary>
    /// The scale keeps its own label: no template art for Масса-К ships with the connector, so a
    /// chosen template is only logged and the goods go up with the scale's label.
    /// </summary>
    private protected Task<Result> UploadLabelTemplate(ScaleClientBase handler, ScaleLabelTemplate labelTemplate, CancellationToken ct)
    {
        if (labelTemplate != ScaleLabelTemplate.None)
            Logger.LogWarning("Шаблон этикетки {Template} не загружается в весы Масса-К, остаётся этикетка весов", labelTemplate);

        return Task.FromResult(Result.Success());
    }

    public void Dispose()
    {
        if (Connection is { IsValueCreated: true })
            Connection.Value.Dispose();
    }
}
