/// <summary>
/// Holds the typed value that each subclass encodes in ComputeBytes.
/// </summary>
internal abstract class ValueBase<T> : EncodedValue
{
    private T data;

    public T Value
    {
        get => data;
        private set => data = value;
    }

    public ValueBase(T value)
    {
        Value = value;
    }
}
