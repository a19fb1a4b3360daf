/*
 * Status strings a Kaspi transaction can report; KaspiPosTerminal compares the literals "wait" and
 * "success" inline.
 */
namespace ELDETEC.POS.Network.Constants.KaspiPos;

internal static class KaspiPosTransactionStatus
{
    public const string SuccessStatus = "success";
    public const string FailStatus = "fail";
    public const string WaitStatus = "wait";
}
