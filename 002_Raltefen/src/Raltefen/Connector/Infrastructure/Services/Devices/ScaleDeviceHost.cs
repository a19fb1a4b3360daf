using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.UseCases.Services.Devices;

namespace Raltefen.Connector.Infrastructure.Services.Devices;

/// <summary>
/// Hosts the scale in use: the model of the descriptor picks the driver, which is kept until
/// another scale (or other settings) is asked for.
/// </summary>
internal sealed class ScaleDeviceHost : DeviceHostBase<IScaleDevice, ScaleDescriptor>
{
    private readonly ScalesFactory _scalesFactory;

    public ScaleDeviceHost(ScalesFactory scalesFactory)
    {
        _scalesFactory = scalesFactory;
    }

    protected override IScaleDevice CreateDevice(ScaleDescriptor descriptor) =>
        _scalesFactory.Create(descriptor.Model, descriptor.Settings);
}
