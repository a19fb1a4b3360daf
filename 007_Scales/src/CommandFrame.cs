internal class CommandFrame
{
  private readonly byte code;
  private readonly byte[] bytes;

  /// <summary>
  /// Written first in every frame, ahead of the length field.
  /// </summary>
  protected virtual byte[] Header => new byte[3]
  {
    (byte) 248,
    (byte) 85,
    (byte) 206
  };

  public CommandFrame(byte code, byte[] bytes)
  {
    this.code = code;
    this.bytes = bytes;
  }

  /// <summary>
  /// BitConverter sets the checksum byte order by machine endianness, which is little-endian on
  /// usual hardware.
  /// </summary>
  private byte[] GetBytes(byte[] bytes) => BitConverter.GetBytes(this.Crc(bytes));

  /// <summary>
  /// CRC-16 with polynomial 0x1021 and initial value 0. It covers only the code byte and payload.
  /// </summary>
  private ushort Crc(byte[] data)
  {
    ushort num1 = 0;
    foreach (byte num2 in data)
    {
      ushort num3 = 0;
      ushort num4 = (ushort) ((uint) num1 >> 8 << 8);
      for (int index = 0; index < 8; ++index)
      {
        // num4 holds the running value's high byte in bits 8–15, so bit 15 is tested each round.
        if (((int) num4 ^ (int) num3) >= 32768)
          num3 = (ushort) ((int) num3 << 1 ^ 4129);
        else
          num3 <<= 1;
        num4 <<= 1;
      }
      num1 = (ushort) ((int) num3 ^ (int) num1 << 8 ^ (int) num2);
    }
    return num1;
  }

  /// <summary>
  /// The layout is a 3-byte header, a 2-byte length, the code, the payload, then a 2-byte CRC. An
  /// empty payload gives 8 bytes with length 1.
  /// </summary>
  public byte[] ToBytes()
  {
    List<byte> byteList1 = new List<byte>()
    {
      this.code
    };
    byteList1.AddRange((IEnumerable<byte>) this.bytes);
    byte[] bytes = this.GetBytes(byteList1.ToArray());
    // The length counts the code byte plus payload, and the short cast holds only up to 32767.
    short val = (short) byteList1.Count;
    List<byte> byteList2 = new List<byte>();
    byteList2.AddRange((IEnumerable<byte>) this.Header);
    byteList2.AddRange((IEnumerable<byte>) BitConverter.GetBytes(val));
    byteList2.AddRange((IEnumerable<byte>) byteList1);
    byteList2.AddRange((IEnumerable<byte>) bytes);
    return byteList2.ToArray();
  }
}
