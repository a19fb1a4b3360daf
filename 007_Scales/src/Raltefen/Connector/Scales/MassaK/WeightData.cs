/*
 * Holds one weight reading with its flags, tare and a division code that GramCoefficient turns
 * into a scale factor.
 */
namespace Raltefen.Connector.Scales.MassaK;

public class WeightData {
    private readonly int netWeight;
    private readonly byte division;
    private readonly bool isStable;
    private readonly bool isNet;
    private readonly bool isZero;
    private readonly int tare;
    public int NetWeight { get => netWeight; init => netWeight = value; }
    /// <summary>
    /// Tare is added back only for a net reading, so net 500 with tare 120 gives 620; a gross
    /// reading returns the stored weight as is.
    /// </summary>
    public int GrossWeight => IsNet ? NetWeight + Tare : NetWeight;
    public byte Division { get => division; init => division = value; }

    /// <summary>
    /// Division maps to a gram factor; 0 gives 0.1, 3 gives 100, and unknown values fall back to 1.
    /// </summary>
    public decimal GramCoefficient => Division switch {
        0 => 0.1m,
        1 => 1,
        2 => 10,
        3 => 100,
        4 => 1000,
        _ => 1
    };

    public bool IsStable { get => isStable; init => isStable = value; }
    public bool IsNet { get => isNet; init => isNet = value; }
    public bool IsZero { get => isZero; init => isZero = value; }
    public int Tare { get => tare; init => tare = value; }
}
