/// <summary>
/// Mutable value of byte X, Y and Height, each 0–255; ToString gives "X: 1, Y: 2, Height: 3".
/// </summary>
internal struct ShtrihBarcodePosition
{
	public byte X { readonly get; set; }

	public byte Y { readonly get; set; }

	public byte Height { readonly get; set; }

	public ShtrihBarcodePosition(byte x, byte y, byte height)
	{
		X = x;
		Y = y;
		Height = height;
	}

	public override string ToString()
	{
		return $"X: {X}, Y: {Y}, Height: {Height}";
	}
}
