// Stand-in for ESCPOS_NET's BasePrinter (package not served here): a printer that takes command
// byte arrays through Write, keeps them in WriteBuffer and hands each, in order, to
// WriteToBinaryWriter, which the concrete printer overrides to carry them to the device.
using System.Collections.Concurrent;

namespace ESCPOS_NET;

public abstract class BasePrinter : IDisposable
{
    private readonly object _flushLock = new();
    private bool _disposed;

    protected BasePrinter(string printerName)
    {
        PrinterName = printerName;
    }

    public string PrinterName { get; }

    /// <summary>
    /// Commands written but not yet handed to WriteToBinaryWriter.
    /// </summary>
    protected ConcurrentQueue<byte[]> WriteBuffer { get; } = new();

    /// <summary>
    /// Queues the arrays as one command (joined in the order given) and passes everything queued on.
    /// </summary>
    public virtual void Write(params byte[][] arrays)
    {
        WriteBuffer.Enqueue(arrays.SelectMany(a => a).ToArray());
        lock (_flushLock)
        {
            while (WriteBuffer.TryDequeue(out var next))
            {
                WriteToBinaryWriter(next);
            }
        }
    }

    protected abstract void WriteToBinaryWriter(byte[] bytes);

    protected virtual void OverridableDispose()
    {
    }

    public void Dispose()
    {
        if (_disposed)
        {
            return;
        }

        _disposed = true;
        OverridableDispose();
        GC.SuppressFinalize(this);
    }
}
