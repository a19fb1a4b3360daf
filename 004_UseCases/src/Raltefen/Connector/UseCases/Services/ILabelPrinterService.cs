/*
 * Sends a print job to a named printer, either as command strings or as bitmap images.
 */
using System.Drawing;

namespace Raltefen.Connector.UseCases.Services
{
    public interface ILabelPrinterService
    {
        void Print(string printerName, string[] commands);
        void Print(string printerName, Bitmap[] images);
    }
}
