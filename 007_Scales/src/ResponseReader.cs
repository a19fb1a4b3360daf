/// <summary>
/// Reads reply fields in sequence over one MemoryStream wrapping the byte array. Each Read method
/// hands the shared stream to a value type's ReadFrom, so fields are consumed in call order.
/// Position and Remaining track progress, and Dispose closes the stream.
/// </summary>
internal class ResponseReader : IDisposable
{
  private readonly Stream stream;

  public ResponseReader(byte[] src) => this.stream = (Stream) new MemoryStream(src);

  public long Position => this.stream.Position;

  public long Remaining => this.stream.Length - this.stream.Position;

  public UIntValue ReadUInt32Value() => UIntValue.ReadFrom(this.stream);

  public UShortValue ReadByteValue() => UShortValue.ReadFrom(this.stream);

  public IntValue ReadWeight() => IntValue.ReadFrom(this.stream);

  public ByteValue ReadDecimalValue() => ByteValue.ReadFrom(this.stream);

  public PrefixedText ReadTextValue() => PrefixedText.ReadFrom(this.stream);

  public void Dispose() => this.stream?.Dispose();
}
