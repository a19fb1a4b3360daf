/*
 * Sends identifier strings with code 171 in one frame. Each string is left-padded with '0' to 15
 * characters, ASCII-encoded and concatenated. Reply 18 succeeds, and 21 means the parameter cannot
 * be set.
 */
using CSharpFunctionalExtensions;
using System.Text;

internal class SetIdentifiersCommand : MassaKCommand<VoidResult>
{
  private readonly string[] _numbers;

  public SetIdentifiersCommand(string[] numbers) => this._numbers = numbers;

  public override byte Code => 171;

  public override Result<VoidResult> ParseResponse(byte code, byte[] bytes)
  {
    switch (code)
    {
      case 18:
        return Result.Success<VoidResult>(VoidResult.Instance);
      case 21:
        return Result.Failure<VoidResult>("Установка параметра невозможна");
      default:
        return Result.Failure<VoidResult>(string.Format("Неизвестный ответ от весов: {0}", (object) code));
    }
  }

  public override CommandFrame[] BuildFrames()
  {
    // PadLeft never truncates, so a string over 15 characters keeps its full length. Non-ASCII
    // characters become '?'. For example, ["123", "45"] gives 30 bytes reading
    // "000000000000123000000000000045".
    byte[] array = ((IEnumerable<string>) this._numbers).Select<string, string>((Func<string, string>) (a => a.PadLeft(15, '0'))).Select<string, byte[]>((Func<string, byte[]>) (b => Encoding.ASCII.GetBytes(b))).SelectMany<byte[], byte>((Func<byte[], IEnumerable<byte>>) (c => (IEnumerable<byte>) c)).ToArray<byte>();
    return new CommandFrame[1]
    {
      new CommandFrame(this.Code, array)
    };
  }
}
