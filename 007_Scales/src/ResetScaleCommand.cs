/*
 * Zeroes the scale with code 114, sending the given uint (0 by default) serialized by UIntValue in
 * one frame. Reply 39 succeeds, and 40 is a failure saying zeroing is refused above roughly 300 g.
 */
using CSharpFunctionalExtensions;

internal class ResetScaleCommand : MassaKCommand<VoidResult>
{
  private readonly uint _zero;

  public override byte Code => 114;

  public override CommandFrame[] BuildFrames()
  {
    return new CommandFrame[1]
    {
      new CommandFrame(this.Code, new UIntValue(this._zero).GetBytes())
    };
  }

  public ResetScaleCommand(uint zero = 0) => this._zero = zero;

  public override Result<VoidResult> ParseResponse(byte code, byte[] bytes)
  {
    switch (code)
    {
      case 39:
        // The library's implicit conversion from a value to Result yields a success result.
        return (Result<VoidResult>) VoidResult.Instance;
      case 40:
        return Result.Failure<VoidResult>("Ограничение весов: Обнуление невозможно при показаниях больше ~300г");
      default:
        return Result.Failure<VoidResult>(string.Format("Неизвестный ответ от весов: {0}", (object) code));
    }
  }
}
