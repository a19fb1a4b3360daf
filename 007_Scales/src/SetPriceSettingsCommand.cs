/*
 * Sends code 179 with a one-byte payload, the Code of the given DecimalPlaces value. Only reply 18
 * counts as success, and every other code, 21 included, is reported as unknown.
 */
using CSharpFunctionalExtensions;

internal class SetPriceSettingsCommand : MassaKCommand<VoidResult>
{
  private readonly DecimalPlaces _interval;

  public SetPriceSettingsCommand(DecimalPlaces interval) => this._interval = interval;

  public override byte Code => 179;

  public override CommandFrame[] BuildFrames() => new CommandFrame[1]
  {
    new CommandFrame(this.Code, new byte[1]
    {
      this._interval.Code
    })
  };

  public override Result<VoidResult> ParseResponse(byte code, byte[] bytes)
  {
    return code == (byte) 18 ? Result.Success<VoidResult>(VoidResult.Instance) : Result.Failure<VoidResult>(string.Format("Неизвестный ответ от весов: {0}", (object) code));
  }
}
