// Stand-in for ZXing.Net.Bindings.Windows.Compatibility's BarcodeWriter (package not served here):
// ZXing.Net encodes, AlternateBitmapRenderer turns the result into a System.Drawing Bitmap.
using System.Drawing;

namespace ZXing.Windows.Compatibility;

public class BarcodeWriter : BarcodeWriter<Bitmap>
{
    public BarcodeWriter()
    {
        Renderer = new AlternateBitmapRenderer();
    }
}
