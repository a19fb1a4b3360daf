/*
 * Halyk PAX result codes kept as strings, with the same values as the Forte integer codes.
 */
namespace ELDETEC.POS.Network.Constants.HalykPax;

internal static class HalykPaxResultCodes
{
    public static string TransactionSuccessful = "0";
    public static string CancelledByUser = "-7";
    public static string AbortTransaction = "-221";
}
