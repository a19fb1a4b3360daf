/*
 * Builds a command that selects file types by packing them into a 32-bit mask, one bit per type,
 * and sends the mask as the only payload. A reply code of 'A' (65) counts as success.
 */
using System;
using Raltefen.Connector.Scales.MassaK.DataContracts.Enums;
using CSharpFunctionalExtensions;

internal class FileTypeSelectCommand : MassaKCommand<VoidResult>
{
    public override byte Code => 0x81; //129

    private readonly uint includedDataSequenceNumbersCombined;

    public FileTypeSelectCommand(MassaKFileType[] sequenceNumbers)
    {
        includedDataSequenceNumbersCombined = GetFlagsFromSequenceNumbers(sequenceNumbers);
    }

    /// <summary>
    /// Each type's byte value n sets bit n - 1. Types with values 1 and 3 give 0b101, which is 5,
    /// and repeated types leave the mask unchanged.
    /// </summary>
    private uint GetFlagsFromSequenceNumbers(params MassaKFileType[] sequenceNumbers)
    {
        //инициализация числа, которое будет содержать флаги. Каждый бит будет соответствовать своему номеру данных
        uint result = 0;
        //для каждого номера данных
        foreach (var sequenceNumber in sequenceNumbers)
        {
            //определение позиции в числе
            int shift = (byte)sequenceNumber - 1;
            result |= (uint)1 << shift; // Установить соответствующий  флаг в числе result
        }

        return result;
    }


    public override CommandFrame[] BuildFrames()
    {
        // BitConverter writes the mask in the platform's byte order, so 5 is sent as 05 00 00 00
        // on a little-endian machine.
        return new CommandFrame[]
        {
            new CommandFrame(Code, BitConverter.GetBytes(includedDataSequenceNumbersCombined)),
        };
    }

    public override CSharpFunctionalExtensions.Result<VoidResult> ParseResponse(byte previousCommandCode, byte[] answer)
    {
        if (previousCommandCode == 'A')
        {
            return Result.Success(VoidResult.Instance);
        }

        return Result.Failure<VoidResult>($"Неизвестный ответ от весов: {previousCommandCode}");
    }
}

internal sealed class VoidResult
{
    private VoidResult()
    {
    }

    /// <summary>
    /// Each read builds a new instance. The type carries no data and only marks success.
    /// </summary>
    public static VoidResult Instance => new();
}
