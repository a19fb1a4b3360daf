/*
 * Sends code 145 with the single payload byte 4 in one frame. Reply 81 is success, 84 is a failure
 * setting the scale's operating mode, and any other code is reported as unknown.
 */
using CSharpFunctionalExtensions;

internal class GetStatusCommand : MassaKCommand<VoidResult>
{
  public override byte Code => 145;

  public override CommandFrame[] BuildFrames()
  {
    return new CommandFrame[1]{ new CommandFrame(this.Code, new byte[1]{ (byte) 4 }) };
  }

  public override Result<VoidResult> ParseResponse(byte code, byte[] bytes)
  {
    switch (code)
    {
      case 81:
        return Result.Success<VoidResult>(VoidResult.Instance);
      case 84:
        return Result.Failure<VoidResult>("Ошибка установки режима работы весов");
      default:
        return Result.Failure<VoidResult>(string.Format("Неизвестный ответ от весов: {0}", (object) code));
    }
  }
}
