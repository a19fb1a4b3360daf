/*
 * Drives a receipt printer by building ESC/POS command bytes with an EscPos emitter and handing
 * them to a UsbSpooler opened under the printer's name. The constructor stores the settings,
 * creates both objects and at once sends an initialization sequence, so later calls start from
 * left alignment, no styles and the configured code page. Each print, cut or drawer operation
 * passes one or more emitter byte blocks to the spooler's Write. QR codes use the printer's own
 * command when the settings allow it, and otherwise are drawn as a bitmap and sent through the
 * image path.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using ESCPOS_NET;
using ESCPOS_NET.Emitters;
using ZXing;
using ZXing.Common;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;

namespace Raltefen.Connector.Printers.UsbEscPos;

public class UsbEscPosPrinterDevice : IPrinterDevice, IDisposable
{
    private readonly QRSize _qrSize;
    /// <summary>
    /// Chooses between the native ESC/POS QR command and the bitmap fallback in PrintQrCode.
    /// </summary>
    private readonly bool _qrCommandSupported;
    private readonly byte _codePage;
    private readonly string _name;
    private readonly int _symbolsPerLine;
    private readonly EscPos _escPosEmitter;
    private readonly UsbSpooler _usbSpooler;
    private readonly int _lineFeedBeforeCut;

    public UsbEscPosPrinterDevice(string name, QRSize qrSize, UsbEscPosPrinterSettings settings)
    {
        _name = name;
        _qrSize = qrSize;
        _qrCommandSupported = settings.QrCommandSupported;
        _codePage = settings.CodePage;
        _lineFeedBeforeCut = settings.LineFeedBeforeCut;

        _escPosEmitter = new EscPos(Encoding.GetEncoding(settings.Encoding));
        _usbSpooler = new UsbSpooler(name, TimeSpan.FromMilliseconds(250));
        _symbolsPerLine = settings.SymbolsPerLine;

        // Must run last: Initialize reads _codePage and uses the emitter and spooler, so all three
        // have to be assigned first.
        Initialize();
    }

    private void Initialize()
    {
        // Later methods that change alignment or style set them back to these values, so left
        // alignment and no styles hold between calls.
        _usbSpooler.Write(
            _escPosEmitter.Initialize(),
            _escPosEmitter.CodePage((CodePage)_codePage),
            _escPosEmitter.LeftAlign(),
            _escPosEmitter.ResetLineSpacing(),
            _escPosEmitter.SetStyles(PrintStyle.None),
            _escPosEmitter.SetLineSpacingInDots(10),
            _escPosEmitter.EnableAutomaticStatusBack(0)
        );
    }

    public void PrintText(string text, TextStyleType style)
    {
        if (style == TextStyleType.Regular)
        {
            _usbSpooler.Write(_escPosEmitter.PrintLine(text));
        }
        else
        {
            // Styles are reset after the line so the style does not carry into later text printed
            // with TextStyleType.Regular.
            _usbSpooler.Write(
                _escPosEmitter.SetStyles((PrintStyle)style),
                _escPosEmitter.PrintLine(text),
                _escPosEmitter.SetStyles(PrintStyle.None)
            );
        }
    }

    public void PrintQrCode(string content)
    {
        if (_qrCommandSupported)
        {
            // Centers the code, feeds 5 dots below it, then returns to left alignment for the text
            // that follows.
            _usbSpooler.Write(
                _escPosEmitter.CenterAlign(),
                _escPosEmitter.PrintQRCode(content, TwoDimensionCodeType.QRCODE_MODEL2,
                    ConvertQrSize(_qrSize), CorrectionLevel2DCode.PERCENT_7),
                _escPosEmitter.FeedDots(5),
                _escPosEmitter.LeftAlign()
            );
        }
        else
        {
            // Unele imprimante termice nu suporta comanda QR code
            // Se genereaza QR code ca imagine si se printeaza
            var qrImage = GenerateQrCodeImage(content, ConvertQrSizeToPixels(_qrSize));
            // The fallback image is centered by PrintImage, as in the native path.
            PrintImage(qrImage);
        }
    }

    private byte[] GenerateQrCodeImage(string content, int pixelSize)
    {
        var barcodeWriter = new BarcodeWriterGeneric
        {
            Format = BarcodeFormat.QR_CODE
        };
        // Margin 0 adds no blank border, so with Medium the 200 by 200 pixel area holds the code
        // itself.
        barcodeWriter.Options = new EncodingOptions
        {
            Height = pixelSize,
            Width = pixelSize,
            Margin = 0
        };

        using Bitmap bitmap = barcodeWriter.WriteAsBitmap(content);
        using var stream = new MemoryStream();
        // The BMP bytes are what PrintImage passes to the emitter.
        bitmap.Save(stream, ImageFormat.Bmp);
        return stream.ToArray();
    }

    private int ConvertQrSizeToPixels(QRSize qrSize)
    {
        // Unknown sizes fall back to 200 pixels, the Medium value, matching the NORMAL default in
        // ConvertQrSize.
        return qrSize switch
        {
            QRSize.Small => 150,
            QRSize.Medium => 200,
            QRSize.Large => 300,
            _ => 200
        };
    }

    private Size2DCode ConvertQrSize(QRSize qrSize)
    {
        return qrSize switch
        {
            QRSize.Small => Size2DCode.TINY,
            QRSize.Medium => Size2DCode.NORMAL,
            QRSize.Large => Size2DCode.LARGE,
            _ => Size2DCode.NORMAL
        };
    }

    public void PrintImage(byte[] image)
    {
        // Centering is undone after the image so later text is left-aligned again.
        _usbSpooler.Write(
            _escPosEmitter.CenterAlign(),
            _escPosEmitter.PrintImage(image, true, true, -1, 1),
            _escPosEmitter.LeftAlign()
        );
    }

    public void KnifeCut(KnifeCutMode cutMode)
    {
        // Cut this fragment
        switch (cutMode)
        {
            case KnifeCutMode.FullCut:
                // Full cut
                _usbSpooler.Write(_escPosEmitter.FullCutAfterFeed(_lineFeedBeforeCut));
                break;
            case KnifeCutMode.PartialCut:
                // Partial cut
                _usbSpooler.Write(_escPosEmitter.PartialCutAfterFeed(_lineFeedBeforeCut));
                break;
            default:
                // Only FullCut and PartialCut are handled; any other mode throws before anything is
                // written.
                throw new ArgumentOutOfRangeException(nameof(cutMode), cutMode, null);
        }
    }

    public int GetSymbolsPerLine()
    {
        return _symbolsPerLine;
    }

    public PrinterDeviceStatus GetStatus()
    {
        // Connected only means a printer with this name, compared without regard to case, is in
        // the installed-printers list; no command is sent to the device.
        var connected = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>()
            .Any((a) => a.Equals(_name, StringComparison.OrdinalIgnoreCase));

        return new PrinterDeviceStatus { Connected = connected };
    }

    public void OpenCashDrawer()
    {
        // Sends the drawer command for pin 2 and then for pin 5 as two separate writes with the
        // same timing arguments.
        _usbSpooler.Write(_escPosEmitter.CashDrawerOpenPin2(120, 240));
        _usbSpooler.Write(_escPosEmitter.CashDrawerOpenPin5(120, 240));
    }

    public void Dispose()
    {
        // Releases the spooler, after which no further writes can be made through this instance.
        _usbSpooler.Dispose();
    }
}
