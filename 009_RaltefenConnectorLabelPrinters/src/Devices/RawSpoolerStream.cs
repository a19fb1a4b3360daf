/*
 * Wraps a winspool RAW print job in a write-only Stream. Open gets the printer handle and starts
 * the document and its single page, recording each step in a flag. Write copies every buffer into
 * unmanaged memory and passes it to WritePrinter. Dispose ends only the steps that were started,
 * page before document, then closes the handle. Spooler failures surface as IOException wrapping
 * the Win32 error.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Raltefen.Connector.LabelPrinters.Devices;

/// <summary>
/// A raw print job on the spooler (winspool), written as a stream: the bytes go to the printer
/// unchanged, and disposing the stream ends the job.
/// </summary>
internal sealed class RawSpoolerStream : Stream
{
    /// <summary>
    /// Job name the spooler shows in the print queue.
    /// </summary>
    private const string DocumentName = "Raltefen Labels";

    /// <summary>
    /// Zero means closed; CanWrite, Write and Dispose all test it.
    /// </summary>
    private IntPtr _printer;
    /// <summary>
    /// These flags let Dispose end only the page and document that were actually started.
    /// </summary>
    private bool _pageStarted;
    private bool _documentStarted;

    private RawSpoolerStream(IntPtr printer)
    {
        _printer = printer;
    }

    /// <summary>
    /// Opens the printer and starts a RAW document with one page. Any spooler refusal becomes an
    /// IOException naming the printer.
    /// </summary>
    public static Stream Open(string printerName)
    {
        // Nothing is open yet on failure, so the error is thrown without creating a stream.
        if (!NativeMethods.OpenPrinter(printerName, out var printer, IntPtr.Zero))
        {
            throw SpoolerError(printerName, "OpenPrinter");
        }

        // The stream exists before StartDocPrinter so the catch block can close the handle through
        // Dispose.
        var stream = new RawSpoolerStream(printer);
        try
        {
            var documentInfo = new NativeMethods.DocInfo { DocumentName = DocumentName, DataType = "RAW" };
            // StartDocPrinter returns a job id, zero on failure; level 1 matches the three-field
            // DocInfo layout.
            if (NativeMethods.StartDocPrinter(printer, 1, documentInfo) == 0)
            {
                // SpoolerError runs before the throw, so it reads the last error before Dispose
                // makes further spooler calls.
                throw SpoolerError(printerName, "StartDocPrinter");
            }

            // Set only after success, so a failed start never leads to EndDocPrinter.
            stream._documentStarted = true;

            if (!NativeMethods.StartPagePrinter(printer))
            {
                throw SpoolerError(printerName, "StartPagePrinter");
            }

            stream._pageStarted = true;
            return stream;
        }
        catch
        {
            // Closes the handle and ends whatever was started; the bare throw keeps the original
            // exception.
            stream.Dispose();
            throw;
        }
    }

    public override bool CanRead => false;
    public override bool CanSeek => false;
    public override bool CanWrite => _printer != IntPtr.Zero;
    public override long Length => throw new NotSupportedException();

    public override long Position
    {
        get => throw new NotSupportedException();
        set => throw new NotSupportedException();
    }

    public override void Write(byte[] buffer, int offset, int count)
    {
        // After Dispose the handle is zero and writing throws ObjectDisposedException.
        ObjectDisposedException.ThrowIf(_printer == IntPtr.Zero, this);

        // Only the requested slice is copied: offset 10 and count 4 take bytes 10 to 13.
        var bytes = new byte[count];
        Buffer.BlockCopy(buffer, offset, bytes, 0, count);

        var pointer = Marshal.AllocCoTaskMem(count);
        try
        {
            Marshal.Copy(bytes, 0, pointer, count);
            // A short write, where written is less than count, also fails; the remainder is not
            // retried.
            if (!NativeMethods.WritePrinter(_printer, pointer, count, out var written) || written != count)
            {
                // The stream keeps no printer name, so the message starts with the call name.
                throw SpoolerError(null, "WritePrinter");
            }
        }
        finally
        {
            // The unmanaged block is freed whether or not the write succeeded.
            Marshal.FreeCoTaskMem(pointer);
        }
    }

    /// <summary>
    /// Every Write already hands its bytes to the spooler, so there is nothing to flush.
    /// </summary>
    public override void Flush()
    {
    }

    public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();

    public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();

    public override void SetLength(long value) => throw new NotSupportedException();

    protected override void Dispose(bool disposing)
    {
        // Return values of the ending calls are ignored; a second Dispose finds a zero handle and
        // does nothing.
        if (_printer != IntPtr.Zero)
        {
            if (_pageStarted)
            {
                NativeMethods.EndPagePrinter(_printer);
            }

            if (_documentStarted)
            {
                NativeMethods.EndDocPrinter(_printer);
            }

            NativeMethods.ClosePrinter(_printer);
            _printer = IntPtr.Zero;
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Must be called right after the failing native call, before anything else resets the last
    /// Win32 error.
    /// </summary>
    private static IOException SpoolerError(string? printerName, string call)
    {
        var error = new Win32Exception(Marshal.GetLastWin32Error());
        return new IOException(
            printerName is null
                ? $"{call}: {error.Message}"
                : $"Принтер '{printerName}': {call}: {error.Message}",
            error);
    }

    private static class NativeMethods
    {
        /// <summary>
        /// Sequential Unicode layout gives three wide-string pointers in DOC_INFO_1W order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public class DocInfo
        {
            [MarshalAs(UnmanagedType.LPWStr)]
            public string DocumentName = string.Empty;

            /// <summary>
            /// Left null, so output goes to the printer rather than to a file.
            /// </summary>
            [MarshalAs(UnmanagedType.LPWStr)]
            public string? OutputFile;

            [MarshalAs(UnmanagedType.LPWStr)]
            public string DataType = string.Empty;
        }

        /// <summary>
        /// SetLastError on each import is what lets SpoolerError read the error code.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterW", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern bool OpenPrinter(string printerName, out IntPtr printer, IntPtr defaults);

        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool ClosePrinter(IntPtr printer);

        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterW", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true)]
        public static extern int StartDocPrinter(IntPtr printer, int level, [In] DocInfo documentInfo);

        [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool EndDocPrinter(IntPtr printer);

        [DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool StartPagePrinter(IntPtr printer);

        [DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool EndPagePrinter(IntPtr printer);

        [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool WritePrinter(IntPtr printer, IntPtr bytes, int count, out int written);
    }
}
