using System.Globalization;
using System.Text;

using Raltefen.Connector.LabelPrinters.Abstractions;

namespace Raltefen.Connector.LabelPrinters.EZPL;

/// <summary>
/// EZPL (Godex) commands as ASCII strings. Setup commands start with '^', label format commands
/// have no prefix; lengths are in millimetres, positions in dots.
/// </summary>
public static class EZPLCommands
{
    public enum LabelPrintingMode
    {
        Normal
    }

    public static class Setup
    {
        /// <summary>^Ox: the label dispenser (peel-off) off (0) or on (1).</summary>
        public static string LabelDispenser(int mode) => $"^O{mode}";

        /// <summary>^Dx: how many labels are printed before each cut; 0 never cuts.</summary>
        public static string LabelsPerCut(int count) => $"^D{count}";

        /// <summary>^Cx: copies of each label.</summary>
        public static string LabelCopies(int copies) => $"^C{copies}";

        /// <summary>^Px: how many pages (label sets) are printed.</summary>
        public static string PageCopies(int copies) => $"^P{copies}";

        /// <summary>^Qx,y: label length and the gap after it.</summary>
        public static string LabelHeight(Millimeter height, Millimeter gap) => $"^Q{Format(height)},{Format(gap)}";

        /// <summary>^Wx: label width.</summary>
        public static string LabelWidth(Millimeter width) => $"^W{Format(width)}";

        /// <summary>^L: the start of the label format; the commands up to E describe one label.</summary>
        public static string LabelFormatSign(LabelPrintingMode mode) => mode switch
        {
            LabelPrintingMode.Normal => "^L",
            _ => throw new ArgumentOutOfRangeException(nameof(mode), mode, null)
        };
    }

    public static class LabelFormat
    {
        /// <summary>
        /// Qx,y,width,height followed by the raw bitmap: width is in bytes per row, height in dots,
        /// and a set bit prints black.
        /// </summary>
        public static byte[] Image(int x, int y, int rowBytes, int height, byte[] bits)
        {
            var header = Encoding.ASCII.GetBytes($"Q{x},{y},{rowBytes},{height}{Environment.NewLine}");
            var command = new byte[header.Length + bits.Length];
            Buffer.BlockCopy(header, 0, command, 0, header.Length);
            Buffer.BlockCopy(bits, 0, command, header.Length, bits.Length);
            return command;
        }
    }

    public static class Control
    {
        /// <summary>E: ends the label format and prints the label.</summary>
        public static string EndOfLabel() => "E";
    }

    private static string Format(Millimeter value) => Math.Round(value.Value).ToString(CultureInfo.InvariantCulture);
}
