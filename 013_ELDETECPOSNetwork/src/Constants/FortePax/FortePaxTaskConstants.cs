/*
 * Task names for Forte PAX terminal operations: echo, purchase, refund, reversal, print and
 * settle. Each value is a lowercase string.
 */
namespace ELDETEC.POS.Network.Constants.FortePax;

internal static class FortePaxTaskConstants
{
    public static readonly string EchoTask = "echo";
    public static readonly string PurchaseTask = "purchase";
    public static readonly string RefundTask = "refund";
    public static readonly string ReversalTask = "reversal";
    public static readonly string PrintTask = "print";
    public static readonly string SettleTask = "settle";
}
