/*
 * Numeric status codes carried in Kaspi responses. The shown code compares only against Success,
 * and every other value is treated as a failure.
 */
namespace ELDETEC.POS.Network.Response.KaspiPos;

public enum StatusCode
{
    Success = 0,
    NoInternet = 100,
    ProcessNotFound = 101,
    UnsupportedTransactionPayMethod = 102,
    TransactionUnableToActualize = 103,
    TransactionNotFound = 104,
    ErrorAcquiredInServiceProcess = 105,
    PaymentsAreBlocked = 106,
    LastOperationWasNotCompleted = 107,
    SomethingWentWrong = 108,
    InternalError = 999
}
