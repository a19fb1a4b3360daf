/*
 * Sets tare with code 163, sending the given uint (0 by default) serialized by UIntValue in one
 * frame. Reply 18 succeeds through the implicit value-to-Result conversion, 21 means tare cannot
 * be set, and other codes are unknown.
 */
using CSharpFunctionalExtensions;

internal class TareCommand : MassaKCommand<VoidResult>
{
  private readonly uint _tare;

  public override byte Code => 163;

  public override CommandFrame[] BuildFrames()
  {
    return new CommandFrame[1]
    {
      new CommandFrame(this.Code, new UIntValue(this._tare).GetBytes())
    };
  }

  public TareCommand(uint tare = 0) => this._tare = tare;

  public override Result<VoidResult> ParseResponse(byte code, byte[] bytes)
  {
    switch (code)
    {
      case 18:
        return (Result<VoidResult>) VoidResult.Instance;
      case 21:
        return Result.Failure<VoidResult>("Невозможно установить тару");
      default:
        return Result.Failure<VoidResult>(string.Format("Неизвестный ответ от весов: {0}", (object) code));
    }
  }
}
