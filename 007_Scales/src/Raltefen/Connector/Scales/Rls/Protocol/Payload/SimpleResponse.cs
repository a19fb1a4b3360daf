/*
 * Holds a one-byte status code mapped with the Text format; a response counts as successful only
 * when that code equals 2, as Ok builds.
 */
namespace Raltefen.Connector.Scales.Rls.Protocol.Payload;

public class SimpleResponse
{
    public const long SuccessCode = 0x02;

    [ProtocolField(Order = 0, Length = 1, SerializerType = DataFormat.Text)]
    public long Code { get; set; }

    public bool IsSuccess()
    {
        return Code == SuccessCode;
    }

    public static SimpleResponse Ok()
    {
        return new SimpleResponse
        {
            Code = SuccessCode,
        };
    }
}
