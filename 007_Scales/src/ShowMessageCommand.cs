/*
 * Sends code 164 with a fixed 6-byte payload: the interface byte, then the device address as
 * exactly 5 ASCII bytes. Reply 18 succeeds, 21 means the parameter cannot be set, and other codes
 * are unknown.
 */
using CSharpFunctionalExtensions;
using System.Text;

internal class ShowMessageCommand : MassaKCommand<VoidResult>
{
  public const string Off = "OFF";
  public const string Lite = "LITE";
  private const int DeviceAddressMaxLength = 5;
  private readonly BarcodeType _interface;
  private readonly string deviceAddress;

  public ShowMessageCommand(BarcodeType @interface, string deviceAddress)
  {
    this._interface = @interface;
    this.deviceAddress = deviceAddress;
  }

  public override byte Code => 164;

  public override CommandFrame[] BuildFrames()
  {
    // PadRight only lengthens and Array.Copy takes exactly 5 bytes. "AB" becomes "AB" plus three
    // spaces, while "ABCDEFG" is cut to "ABCDE". A null address throws here.
    byte[] sourceArray = Encoding.ASCII.GetBytes(this.deviceAddress.PadRight(5));
    // Bytes 1 to 5 start as zero but are always overwritten by the copy below.
    byte[] destinationArray = new byte[6]
    {
      (byte) this._interface,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 0,
      (byte) 0
    };
    Array.Copy((Array) sourceArray, 0, (Array) destinationArray, 1, 5);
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
