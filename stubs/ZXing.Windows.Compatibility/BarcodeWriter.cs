// Stand-in for ZXing.Net.Bindings.Windows.Compatibility's BarcodeWriter: ZXing.Net encodes the
// value into a BitMatrix, and the renderer turns it into a System.Drawing Bitmap.
using System.Drawing;

namespace ZXing.Windows.Compatibility;

public class BarcodeWriter : BarcodeWriter<Bitmap>
{
    public BarcodeWriter()
    {
        Renderer = new AlternateBitmapRenderer();
    }
}
