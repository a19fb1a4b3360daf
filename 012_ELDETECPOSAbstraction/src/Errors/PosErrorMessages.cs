/*
 * Holds fixed English texts for POS failures; as compile-time constants, their values are built
 * into the code that uses them.
 */
namespace ELDETEC.POS.Abstraction.Errors
{
    public static class PosErrorMessages
    {
        public const string Unauthorized = "Unauthorized";
        public const string TerminalNotReachable = "POS terminal not reacheble";
        public const string CannotRegisterOperation = "Cannot register operation";
        public const string TransactionNotFound = "Transaction not found";
    }
}
