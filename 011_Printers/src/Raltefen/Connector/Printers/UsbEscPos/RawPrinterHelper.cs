/*
 * Sends a byte array unchanged to a named Windows spooler queue as one RAW job with one page.
 * SendBytesToPrinter opens the queue and copies the bytes into unmanaged memory. It then starts
 * the document and the page, writes, and ends the page and then the document. Its finally block
 * frees the memory and closes the handle on every path that got past OpenPrinter, including an
 * early return when the document fails to start. The result is true only when the spooler reports
 * as many bytes written as were given.
 */
using System;
using System.Runtime.InteropServices;

namespace Raltefen.Connector.Printers.UsbEscPos;

/// <summary>
/// Sends bytes as they are to a spooler queue: one RAW job with one page, through the winspool
/// calls OpenPrinterW, StartDocPrinterW, StartPagePrinter, WritePrinter, EndPagePrinter,
/// EndDocPrinter and ClosePrinter.
/// </summary>
internal static class RawPrinterHelper
{
    private const string RawDataType = "RAW";
    private const string DocumentName = "Raltefen raw document";

    /// <summary>
    /// Sequential Unicode layout lets StartDocPrinterW read this object as its level 1 document
    /// info: document name, output file, then data type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    private class DocInfo
    {
        [MarshalAs(UnmanagedType.LPWStr)] public string DocName = DocumentName;
        /// <summary>
        /// Left null, so output goes to the queue's own port rather than to a file.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)] public string? OutputFile;
        /// <summary>
        /// RAW asks the spooler to pass the bytes to the device without driver rendering, so they
        /// must already be in the printer's command language.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)] public string DataType = RawDataType;
    }

    [DllImport("winspool.Drv", EntryPoint = "OpenPrinterW", SetLastError = true, CharSet = CharSet.Unicode)]
    private static extern bool OpenPrinter(string printerName, out IntPtr printer, IntPtr defaults);

    [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true)]
    private static extern bool ClosePrinter(IntPtr printer);

    [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterW", SetLastError = true, CharSet = CharSet.Unicode)]
    private static extern int StartDocPrinter(IntPtr printer, int level, [In] DocInfo docInfo);

    [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true)]
    private static extern bool EndDocPrinter(IntPtr printer);

    [DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true)]
    private static extern bool StartPagePrinter(IntPtr printer);

    [DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true)]
    private static extern bool EndPagePrinter(IntPtr printer);

    [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true)]
    private static extern bool WritePrinter(IntPtr printer, IntPtr bytes, int count, out int written);

    /// <summary>
    /// True when the queue took every byte; false when it could not be opened or the job failed.
    /// </summary>
    public static bool SendBytesToPrinter(string printerName, byte[] bytes)
    {
        // IntPtr.Zero opens with the queue's default settings; a failure here returns before any
        // memory is allocated, so there is nothing to free.
        if (!OpenPrinter(printerName, out var printer, IntPtr.Zero))
        {
            return false;
        }

        var written = 0;
        var unmanaged = Marshal.AllocCoTaskMem(bytes.Length);
        try
        {
            Marshal.Copy(bytes, 0, unmanaged, bytes.Length);
            // Level 1 matches the DocInfo layout; 0 means the job did not start, and the finally
            // block still frees memory and closes the handle.
            if (StartDocPrinter(printer, 1, new DocInfo()) == 0)
            {
                return false;
            }

            if (StartPagePrinter(printer))
            {
                // Only the byte count feeds the result: if the page never starts, written stays 0,
                // so a 100-byte array returns false.
                WritePrinter(printer, unmanaged, bytes.Length, out written);
                EndPagePrinter(printer);
            }

            EndDocPrinter(printer);
        }
        finally
        {
            Marshal.FreeCoTaskMem(unmanaged);
            ClosePrinter(printer);
        }

        // For an empty array, 0 equals 0, so the call returns true once the queue opened and the
        // document started.
        return written == bytes.Length;
    }
}
