/*
 * Disposable printer contract covering styled text, QR codes, raw image bytes, knife cuts in a
 * given mode, line width in symbols, status queries and opening the cash drawer.
 */
using System;
using Raltefen.Connector.Domain.Enums;

namespace Raltefen.Connector.Domain.Services
{
    public interface IPrinterDevice: IDisposable
    {
        public void PrintText(string text, TextStyleType style);

        public void PrintQrCode(string content);

        public void PrintImage(byte[] image);

        public void KnifeCut(KnifeCutMode cutMode);

        public int GetSymbolsPerLine();

        public PrinterDeviceStatus GetStatus();

        public void OpenCashDrawer();
    }
}
