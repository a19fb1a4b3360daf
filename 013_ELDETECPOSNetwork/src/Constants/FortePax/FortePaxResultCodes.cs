/*
 * Named integer result codes for Forte PAX terminal responses, where zero means success.
 */
namespace ELDETEC.POS.Network.Constants.FortePax;

internal static class FortePaxResultCodes
{
    public const int TransactionSuccessful = 0;
    public const int CancelledByUser = -7;
    public const int AbortTransaction = -221;
}
