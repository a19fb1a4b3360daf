/// <summary>
/// Wraps one command code and payload into a wire frame. The frame is the fixed 3-byte header, a
/// 16-bit body length, the body (code then payload), and a 16-bit CRC of that body. Length and CRC
/// are written by BitConverter in the machine's byte order, which is little-endian on typical
/// hosts.
/// </summary>
internal class CommandFrame
{
  private readonly byte code;
  private readonly byte[] bytes;

  protected virtual byte[] Header => new byte[3]
  {
    248,
    85,
    206
  };

  public CommandFrame(byte code, byte[] bytes)
  {
    this.code = code;
    this.bytes = bytes;
  }

  private byte[] GetBytes(byte[] bytes) => BitConverter.GetBytes(this.Crc(bytes));

  /// <summary>
  /// Computes a bitwise CRC-16 with polynomial 4129 (0x1021), starting from 0. For each byte, the
  /// entry is built from the running value's high byte, then XORed with the value shifted left one
  /// byte and with the data byte.
  /// </summary>
  private ushort Crc(byte[] data)
  {
    ushort crc = 0;
    foreach (byte dataByte in data)
    {
      ushort tableEntry = 0;
      ushort highByte = (ushort) (crc >> 8 << 8);
      for (int index = 0; index < 8; ++index)
      {
        // highByte holds the running value's high byte in bits 8–15, so bit 15 is tested each round.
        if ((highByte ^ tableEntry) >= 32768)
          tableEntry = (ushort) (tableEntry << 1 ^ 4129);
        else
          tableEntry <<= 1;
        highByte <<= 1;
      }
      crc = (ushort) (tableEntry ^ crc << 8 ^ dataByte);
    }
    return crc;
  }

  public byte[] ToBytes()
  {
    List<byte> body = new List<byte>()
    {
      this.code
    };
    body.AddRange(this.bytes);
    byte[] crc = this.GetBytes(body.ToArray());
    // Counts the code and payload only. For example, a 3-byte payload gives length 4 and a frame
    // of 3+2+4+2 = 11 bytes.
    short length = (short) body.Count;
    List<byte> frame = new List<byte>();
    frame.AddRange(this.Header);
    frame.AddRange(BitConverter.GetBytes(length));
    frame.AddRange(body);
    frame.AddRange(crc);
    return frame.ToArray();
  }
}
