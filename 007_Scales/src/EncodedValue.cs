using System;

/// <summary>
/// Encoded bytes are computed once, on the first GetBytes call, and cached. Callers share that
/// array.
/// </summary>
internal abstract class EncodedValue
{
    private readonly Lazy<byte[]> bytes;

    protected abstract byte[] ComputeBytes();

    protected EncodedValue()
    {
        // Deferring ComputeBytes to the Lazy means it runs after subclass constructors have set
        // their fields.
        bytes = new Lazy<byte[]>(ComputeBytes);
    }

    public byte[] GetBytes()
    {
        return bytes.Value;
    }
}
