/*
 * Uploads a file's bytes under code 130 and reads the scale's descriptor reply. The content is cut
 * into 1024-byte chunks, one frame each. Each payload is the file type byte, the total chunk
 * count, the chunk's 1-based number and the chunk length, all as 16-bit values, followed by the
 * chunk bytes. The reply yields file type, offset and size. Code 66 is success, 67 and 68 are
 * reported failures, and other codes are unknown.
 */
using Raltefen.Connector.Scales.MassaK.DataContracts.Enums;
using CSharpFunctionalExtensions;

internal class FileUploadCommand : MassaKCommand<FileDescriptor>
{
  private readonly MassaKFileType fileType;
  private readonly byte[] content;

  public FileUploadCommand(MassaKFile involveTara)
  {
    this.fileType = involveTara.FileType;
    this.content = involveTara.ToBytes();
  }

  public override byte Code => 130;

  public override CommandFrame[] BuildFrames()
  {
    // A 2500-byte file gives chunks of 1024, 1024 and 452 bytes, so three frames numbered 1 to 3
    // of 3. An empty file gives no frames.
    byte[][] fileChunks = this.content.Chunk<byte>(1024).ToArray<byte[]>();
    List<CommandFrame> packages = new List<CommandFrame>(fileChunks.Length);
    byte fileType = (byte) this.fileType;
    foreach (byte[] source in fileChunks)
    {
      List<byte> byteList = new List<byte>()
      {
        fileType
      };
      byteList.AddRange(BitConverter.GetBytes((short) fileChunks.Length));
      // Read before the frame is added, so the first chunk is numbered 1.
      byteList.AddRange(BitConverter.GetBytes((short) (packages.Count + 1)));
      byteList.AddRange(BitConverter.GetBytes((short) source.Length));
      byteList.AddRange(source);
      CommandFrame package = new CommandFrame(this.Code, byteList.ToArray());
      packages.Add(package);
    }
    return packages.ToArray();
  }

  public override Result<FileDescriptor> ParseResponse(byte code, byte[] bytes)
  {
    // The reply must hold at least 5 bytes. Shorter arrays make BitConverter throw before the code
    // is checked.
    FileDescriptor response = new FileDescriptor()
    {
      FileType = (MassaKFileType) bytes[0],
      Offset = BitConverter.ToUInt16(bytes, 1),
      Size = BitConverter.ToUInt16(bytes, 3)
    };
    switch (code)
    {
      case 66:
        return Result.Success<FileDescriptor>(response);
      case 67:
        return Result.Failure<FileDescriptor>(string.Format("Неверный номер файла (Количество частей: {0}, Текущая часть: {1})", (object) response.Offset, (object) response.Size));
      case 68:
        return Result.Failure<FileDescriptor>(string.Format("Неверный размер файла (Количество частей: {0}, Текущая часть: {1})", (object) response.Offset, (object) response.Size));
      default:
        return Result.Failure<FileDescriptor>(string.Format("Неизвестный ответ от весов: {0}", (object) code));
    }
  }
}
