using System.Globalization;
using System.IO.Ports;
using System.Text;
using Raltefen.Connector.Domain.Services;

namespace Raltefen.Connector.Infrastructure.Services.CustomerDisplays;

/// <summary>
/// Two-line, 20-column customer display on a serial (COM) port, driven by the common pole-display
/// command set: CLR (0x0C) blanks the screen, HOM (0x0B) puts the cursor at the top left, and text
/// is written in code page 866. The port is opened when the device is created.
/// </summary>
internal sealed class SerialCustomerDisplayDevice : ICustomerDisplayDevice
{
    public const int Width = 20;
    public const int Lines = 2;

    private const byte ClearCommand = 0x0C;
    private const byte CursorHomeCommand = 0x0B;

    private static readonly Encoding TextEncoding = CodePagesEncodingProvider.Instance.GetEncoding(866)!;

    // Amounts look like the printed documents' money: "1 234.50".
    private static readonly NumberFormatInfo MoneyFormat = new() { NumberGroupSeparator = " ", NumberDecimalSeparator = "." };

    private readonly SerialPort _port;

    public SerialCustomerDisplayDevice(string portName)
    {
        _port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One)
        {
            WriteTimeout = 2000
        };
        _port.Open();
    }

    public void Clear()
    {
        Write([ClearCommand]);
    }

    /// <summary>
    /// The amount stands right-aligned on the top line.
    /// </summary>
    public void Show(double sum)
    {
        Show(sum.ToString("n2", MoneyFormat).PadLeft(Width));
    }

    /// <summary>
    /// Each text line (longer ones wrap) fills a display line, padded with spaces so that the whole
    /// screen is overwritten; what does not fit on the display is cut off.
    /// </summary>
    public void Show(string text)
    {
        var lines = text.ReplaceLineEndings("\n").Split('\n')
            .SelectMany(line => line.Length == 0 ? [line] : line.Chunk(Width).Select(chars => new string(chars)))
            .Take(Lines)
            .Select(line => line.PadRight(Width));

        var screen = string.Concat(lines).PadRight(Width * Lines);

        Write([CursorHomeCommand, .. TextEncoding.GetBytes(screen)]);
    }

    private void Write(byte[] bytes)
    {
        _port.Write(bytes, 0, bytes.Length);
    }

    public void Dispose()
    {
        _port.Dispose();
    }
}
