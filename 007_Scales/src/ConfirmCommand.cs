/*
 * Sends a confirmation command with no payload and treats a 0x76 reply code as success. Any other
 * reply code becomes a failure naming that code.
 */
using System;
using CSharpFunctionalExtensions;

internal class ConfirmCommand : MassaKCommand<EmptyResponse>
{
    public override byte Code => 0x75; //117

    public override CommandFrame[] BuildFrames()
    {
        return new[]
        {
            new CommandFrame(Code, Array.Empty<byte>())
        };
    }

    public override Result<EmptyResponse> ParseResponse(byte previousCommandCode, byte[] answer)
    {
        if (previousCommandCode == 0x76) //118
        {
            return Result.Success(new EmptyResponse());
        }

        return Result.Failure<EmptyResponse>($"Неизвестный ответ от весов: {previousCommandCode}");
    }
}
