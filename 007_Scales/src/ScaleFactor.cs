/*
 * Lists four decimal-place settings. Each pairs a format label, a byte code equal to its number of
 * decimals, and a power-of-ten divisor; for example, code 2 has divisor 100, so a raw 1234 would
 * read as 12.34.
 */
using System;
using System.Linq;

internal class ScaleFactor
{
	public static ScaleFactor Zero = new("0", 0, 1);
	public static ScaleFactor OneDecimal = new("0.0", 1, 10);
	public static ScaleFactor TwoDecimals = new("0.00", 2, 100);
	public static ScaleFactor ThreeDecimals = new("0.000", 3, 1000);

	/// <summary>
	/// Must stay below the four fields because static initializers run in textual order; placed
	/// earlier, it would hold nulls.
	/// </summary>
	public static ScaleFactor[] All = { Zero, OneDecimal, TwoDecimals, ThreeDecimals };
	private readonly string label;
	private readonly byte code;
	private readonly int divisor;

	private ScaleFactor(string name, byte code, int multiplier)
	{
		this.label = name;
		this.code = code;
		this.divisor = multiplier;
	}

	public string Label => label;
	public byte Code => code;
	public int Divisor => divisor;

	public static ScaleFactor GetByCode(byte code)
	{
		// Single throws InvalidOperationException for any code outside 0 to 3, so callers get no
		// fallback value.
		return All.Single(factor => factor.Code == code);
	}
}
