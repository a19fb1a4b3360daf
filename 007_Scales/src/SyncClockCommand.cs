/*
 * Sends code 173 with a 21-byte payload taken from a DeviceStatus. The payload holds eighteen flag
 * properties, then ScaleStatus and ScaleError as cast bytes, then one last flag. Reply 18
 * succeeds, 21 means the parameter cannot be set, and other codes are unknown.
 */
using CSharpFunctionalExtensions;

internal class SyncClockCommand : MassaKCommand<VoidResult>
{
  private readonly DeviceStatus _settings;

  public SyncClockCommand(DeviceStatus settings) => this._settings = settings;

  public override byte Code => 173;

  public override CommandFrame[] BuildFrames()
  {
    // Each entry's position is the payload layout, so inserting or reordering a property shifts
    // every later byte. The body is 22 bytes with the code, making a 29-byte frame.
    byte[] destinationArray = new byte[21]
    {
      Convert.ToByte(this._settings.ScaleFlagV),
      Convert.ToByte(this._settings.ScaleFlagW),
      Convert.ToByte(this._settings.ScaleFlagX),
      Convert.ToByte(this._settings.ScaleFlagY),
      Convert.ToByte(this._settings.ScaleFlagZ),
      Convert.ToByte(this._settings.ScaleFlagAa),
      Convert.ToByte(this._settings.ScaleFlagAb),
      Convert.ToByte(this._settings.ScaleFlagAc),
      Convert.ToByte(this._settings.ScaleFlagAd),
      Convert.ToByte(this._settings.ScaleFlagAe),
      Convert.ToByte(this._settings.ScaleFlagAf),
      Convert.ToByte(this._settings.ScaleFlagAg),
      Convert.ToByte(this._settings.ScaleFlagAh),
      Convert.ToByte(this._settings.ScaleFlagAi),
      Convert.ToByte(this._settings.ScaleFlagAj),
      Convert.ToByte(this._settings.ScaleFlagAk),
      Convert.ToByte(this._settings.ScaleFlagAl),
      Convert.ToByte(this._settings.ScaleFlagAm),
      (byte) this._settings.ScaleStatus,
      (byte) this._settings.ScaleError,
      Convert.ToByte(this._settings.ScaleFlagAp)
    };
    return new CommandFrame[1]
    {
      new CommandFrame(this.Code, destinationArray)
    };
  }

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
}
