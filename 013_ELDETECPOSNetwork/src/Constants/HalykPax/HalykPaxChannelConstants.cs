/*
 * Integer channel numbers for Halyk PAX purchases by token, card, bonus or QR, QR refunds and
 * instalments.
 */
namespace ELDETEC.POS.Network.Constants.HalykPax;

internal static class HalykPaxChannelConstants
{
    public static readonly int PURCHASE_BY_TOKEN = 4;
    public static readonly int PURCHASE_BY_CARD = 5;
    public static readonly int PURCHASE_BY_BONUS = 6;
    public static readonly int PURCHASE_BY_QR = 7;
    public static readonly int REFUND_BY_QR = 8;
    public static readonly int INSTALMENT = 9;
}
