/*
 * Provides an EPSON emitter that encodes text with a chosen encoding and emits a left-margin
 * command. It also provides a printer that collects written command bytes and sends them to the
 * named printer as one raw job once a timer tick finds no new data.
 */
using System;
using System.Text;
using System.Threading;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Raltefen.Connector.Printers.UsbEscPos;
using ESCPOS_NET.Emitters;
using ESCPOS_NET;

internal class EscPos : EPSON
{
    private readonly Encoding encoding;
    public EscPos(Encoding encoding)
    {
        this.encoding = encoding;
    }

    public override byte[] Print(string s)
    {
        // Each "\n" becomes "\r" before the text is encoded.
        s = s.Replace("\n", "\r").Replace("\r\n", "\r");

        return encoding.GetBytes(s);
    }

    public virtual byte[] SetLeftMargin(ushort leftMargin)
    {
        var bytes = new byte[4];

        bytes[0] = BaseCommandValues.Cmd.GS;
        bytes[1] = (byte)'L';
		
        // The margin is written low byte first, so 300 gives 0x2C and then 0x01.
        bytes[2] = (byte)(leftMargin & 0xFF);
        bytes[3] = (byte)(leftMargin >> 8);
		
        return bytes;
    }
}

internal class UsbSpooler : BasePrinter
{
    private readonly string printerName;
    private readonly Timer printingTimer;
    private readonly ConcurrentQueue<byte[]> new_commands = new ConcurrentQueue<byte[]>();
    private readonly List<byte> all_commands = new List<byte>();
    private readonly TimeSpan gracePeriod = TimeSpan.FromMilliseconds(100);

    public UsbSpooler(string printerName, TimeSpan printingWindow) : base(printerName)
    {
        this.printerName = printerName;
        // The timer fires once immediately and then every printingWindow, running
        // PrintAccumulatedData on each tick.
        printingTimer = new Timer(PrintAccumulatedData, null, TimeSpan.Zero, printingWindow);
    }

    protected override void WriteToBinaryWriter(byte[] commands)
    {
        new_commands.Enqueue(commands);
    }

    private void PrintAccumulatedData(object? _)
    {
        // A tick that finds new chunks only moves them into all_commands. The job is sent on the
        // first tick after a whole window with no writes.
        if (new_commands.TryPeek(out var _))
        {
            // printer is still receiving data
            while (new_commands.TryDequeue(out var next))
            {
                all_commands.AddRange(next);
            }
            return;
        }
        
        // printer is done receiving data, call all accumulated commands
        var bytes = all_commands.ToArray();
        // An idle tick with nothing accumulated sends nothing.
        if (bytes.Length == 0)
        {
            return;
        }
        
        all_commands.Clear();
        
        RawPrinterHelper.SendBytesToPrinter(printerName, bytes);
    }

    protected override void OverridableDispose()
    {
        // Dispose polls every 100 ms until the base write buffer, the queue and the accumulated
        // list are all empty. That needs a timer tick to have sent the job, and only then is the
        // timer stopped.
        do
        {
            Thread.Sleep(gracePeriod);
        }
        while (WriteBuffer.Count > 0 || new_commands.Count > 0 || all_commands.Count > 0);

        printingTimer.Dispose();
        base.OverridableDispose();
    }
}
