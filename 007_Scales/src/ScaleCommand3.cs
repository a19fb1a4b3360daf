using CSharpFunctionalExtensions;

internal abstract class ScaleCommand3<TResponse> : CommandBase
{
  /// <summary>
  /// Takes the reply code and payload. The implementations here turn unknown codes into failures.
  /// </summary>
  public abstract Result<TResponse> ParseResponse(byte code, byte[] bytes);
}
