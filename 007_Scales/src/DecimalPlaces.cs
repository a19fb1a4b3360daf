/*
 * Fixed set of four precisions, each pairing a format label, a one-byte code from 0 to 3 and a
 * divisor equal to 10 raised to that code.
 */
using System.Linq;

internal class DecimalPlaces
{
    private readonly string label;
    private readonly byte code;
    private readonly int divisor;

    public string Label => label;

    public byte Code => code;

    public int Divisor => divisor;

    private DecimalPlaces(string label, byte code, int divisor)
    {
        this.label = label;
        this.code = code;
        this.divisor = divisor;
    }

    /// <summary>
    /// Single throws when the code is outside 0–3.
    /// </summary>
    public static DecimalPlaces GetByCode(byte code)
    {
        return All.Single(item => item.Code == code);
    }

    public static DecimalPlaces Whole = new DecimalPlaces("0", 0, 1);
    public static DecimalPlaces Tenths = new DecimalPlaces("0.0", 1, 10);
    public static DecimalPlaces Hundredths = new DecimalPlaces("0.00", 2, 100);
    public static DecimalPlaces Thousandths = new DecimalPlaces("0.000", 3, 1000);
    /// <summary>
    /// Static fields initialise in textual order, so All must stay below the four instances or it
    /// would hold nulls.
    /// </summary>
    public static DecimalPlaces[] All = new[] { Whole, Tenths, Hundredths, Thousandths };
}
