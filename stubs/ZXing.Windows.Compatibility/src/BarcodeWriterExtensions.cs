// Stand-in for ZXing.Net.Bindings.Windows.Compatibility's WriteAsBitmap extension (package not
// served here): encodes with the writer's own format and options and renders a System.Drawing Bitmap.
using System.Drawing;
using ZXing.Windows.Compatibility;

namespace ZXing;

public static class BarcodeWriterExtensions
{
    public static Bitmap WriteAsBitmap(this IBarcodeWriterGeneric writer, string contents)
    {
        var matrix = writer.Encode(contents);
        return new AlternateBitmapRenderer().Render(matrix, writer.Format, contents, writer.Options);
    }
}
