/// <summary>
/// Width and height of a label raster in dots.
/// </summary>
internal readonly record struct ImageSize(ushort WidthPixels, ushort HeightPixels);
