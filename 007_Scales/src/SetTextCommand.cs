/*
 * Sets a text parameter with code 177. The payload is the parameter byte followed by the value's
 * ASCII bytes, with no padding, length or terminator. Reply 18 succeeds, and 21 means the
 * parameter cannot be set.
 */
using CSharpFunctionalExtensions;
using System.Text;

internal class SetTextCommand : MassaKCommand<VoidResult>
{
  private readonly byte _parameter;
  private readonly string _value;

  public SetTextCommand(byte parameter, string value)
  {
    this._parameter = parameter;
    this._value = value;
  }

  public override byte Code => 177;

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
    byte[] bytes = Encoding.ASCII.GetBytes(this._value);
    // 16 is only the starting capacity, and longer values grow the list. For example, parameter 5
    // with "AB" gives payload 05 41 42, and non-ASCII characters are sent as '?'.
    List<byte> byteList = new List<byte>(16)
    {
      this._parameter
    };
    byteList.AddRange(bytes);
    return new CommandFrame[1]
    {
      new CommandFrame(this.Code, byteList.ToArray())
    };
  }
}
