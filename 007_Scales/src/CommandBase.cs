/// <summary>
/// Base for scale commands: a command code and the frames that send it.
/// </summary>
internal abstract class CommandBase
{
  public abstract byte Code { get; }

  public abstract CommandFrame[] BuildFrames();
}
