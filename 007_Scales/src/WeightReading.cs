/// <summary>
/// Holds one parsed reply: scaled weight and stability flag.
/// </summary>
internal class WeightReading
{
    public decimal WeightGrams { get; set; }
    public bool IsStable { get; set; }
}
