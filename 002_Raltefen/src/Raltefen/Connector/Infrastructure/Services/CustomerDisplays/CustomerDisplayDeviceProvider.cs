using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Services;

namespace Raltefen.Connector.Infrastructure.Services.CustomerDisplays;

/// <summary>
/// Holds the one display device in use. Initialize releases the previous device before opening the
/// new one; a device that cannot be opened leaves the provider not initialized.
/// </summary>
internal sealed class CustomerDisplayDeviceProvider : ICustomerDisplayDeviceProvider, IDisposable
{
    private readonly object _sync = new();
    private ICustomerDisplayDevice? _current;

    public bool Initialized => _current != null;

    public ICustomerDisplayDevice Initialize(KnownCustomerDisplay knownCustomerDisplay)
    {
        lock (_sync)
        {
            Reset();

            _current = knownCustomerDisplay.SpecificSettings switch
            {
                UsbCustomerDisplaySettings usb => new SerialCustomerDisplayDevice(usb.ComPort),
                _ => throw new NotSupportedException($"Дисплей покупателя \"{knownCustomerDisplay.Name}\" не имеет настроек подключения")
            };

            return _current;
        }
    }

    public ICustomerDisplayDevice GetCurrent()
    {
        return _current!;
    }

    public void Reset()
    {
        lock (_sync)
        {
            _current?.Dispose();
            _current = null;
        }
    }

    public void Dispose()
    {
        Reset();
    }
}
