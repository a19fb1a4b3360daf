/*
 * Lists the failure categories that a POS terminal operation can report.
 */
namespace ELDETEC.POS.Abstraction.Errors
{
    public enum PosErrorCodes
    {
        Unauthorized,
        NotReachable,
        CannotRegisterOperation,
        UnknownError,
        TerminalIsNotActive
    }
}
