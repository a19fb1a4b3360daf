/*
 * Adds to CommandBase a parser that turns a reply code and its bytes into a Result.
 */
using CSharpFunctionalExtensions;

internal abstract class MassaKCommand<TResponse> : CommandBase
{
  public abstract Result<TResponse> ParseResponse(byte code, byte[] bytes);
}
