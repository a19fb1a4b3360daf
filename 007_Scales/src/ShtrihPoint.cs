/// <summary>
/// Mutable byte coordinate pair. Origin, Zero and Empty all return (0, 0), and each read returns a
/// copy because ShtrihPoint is a struct.
/// </summary>
internal struct ShtrihPoint
{
	public static readonly ShtrihPoint Origin = new ShtrihPoint(0, 0);

	public static ShtrihPoint Zero => Origin;

	public static ShtrihPoint Empty => Origin;

	public byte X { readonly get; set; }

	public byte Y { readonly get; set; }

	public ShtrihPoint(byte x, byte y)
	{
		X = x;
		Y = y;
	}

	public override string ToString()
	{
		return $"X: {X}, Y: {Y}";
	}
}
