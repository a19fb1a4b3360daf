/*
 * Carries the outcome of a payment, refund or cancel: the terminal's RRN and a result text.
 */
namespace ELDETEC.POS.Abstraction
{
    public class PosTransactionResult
    {
        public string RRN { get; set; }
        public string Result { get; set; }

        public PosTransactionResult(string rrn, string result)
        {
            RRN = rrn;
            Result = result;
        }
    }
}
