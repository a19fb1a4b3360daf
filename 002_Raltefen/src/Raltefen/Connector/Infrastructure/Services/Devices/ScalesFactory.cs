/*
 * Builds a new scale driver for the requested model, giving it loggers from the shared logger
 * factory, and applies the given settings before returning it. GetScale and Create both end in the
 * same switch.
 */
using Microsoft.Extensions.Logging;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Scales.MassaK;
using Raltefen.Connector.Scales.Mertech;
using Raltefen.Connector.Scales.Rls;
using Raltefen.Connector.Scales.Shtrih;
using Raltefen.Connector.UseCases.Services;

namespace Raltefen.Connector.Infrastructure.Services.Devices;

/// <summary>
/// Picks the scale driver by model and hands it the scale's connection settings.
/// </summary>
internal sealed class ScalesFactory : IScalesFactory
{
    private readonly ILoggerFactory _loggerFactory;

    public ScalesFactory(ILoggerFactory loggerFactory)
    {
        _loggerFactory = loggerFactory;
    }

    /// <summary>
    /// Builds a driver for a stored scale from its model and its specific settings, so the result
    /// matches a direct Create call with those values.
    /// </summary>
    public IScaleDevice GetScale(KnownScale knownScale) => Create(knownScale.Model, knownScale.SpecificSettings);

    public IScaleDevice Create(ScaleModel model, ScaleSpecificSettings settings)
    {
        // Each call makes a fresh driver, and the two MassaK models each get their own protocol
        // detector. A model not listed throws ArgumentOutOfRangeException before any settings are
        // applied.
        IScaleDevice device = model switch
        {
            ScaleModel.RongtaRLS1000 => new RongtaRlsScaleDevice(_loggerFactory.CreateLogger<RongtaRlsScaleDevice>(), _loggerFactory),
            ScaleModel.MassaK => new MassaKScaleDevice(_loggerFactory, new MassaKProtocolDetector(_loggerFactory.CreateLogger<MassaKProtocolDetector>())),
            ScaleModel.MassaKSL => new MassaKSlScaleDevice(_loggerFactory, new MassaKProtocolDetector(_loggerFactory.CreateLogger<MassaKProtocolDetector>())),
            ScaleModel.MertechCASM => new MertechScaleDevice(_loggerFactory),
            ScaleModel.ShtrihPrint => new ShtrihScaleDevice(_loggerFactory.CreateLogger<ShtrihScaleDevice>(), _loggerFactory),
            _ => throw new ArgumentOutOfRangeException(nameof(model), model, null)
        };

        // Settings are applied before the device is returned, so the caller receives a driver that
        // already holds them.
        device.UseSettings(settings);
        return device;
    }
}
