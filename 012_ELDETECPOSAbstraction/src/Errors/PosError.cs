namespace ELDETEC.POS.Abstraction.Errors
{
    /// <summary>
    /// The error a terminal operation returns: a code callers compare and the message to show.
    /// </summary>
    public class PosError
    {
        public PosErrorCodes Code { get; }
        public string Message { get; }

        public PosError(PosErrorCodes code, string message)
        {
            Code = code;
            Message = message;
        }

        public override string ToString() => $"{Code}: {Message}";
    }
}
