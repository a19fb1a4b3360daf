/*
 * Records one POS terminal result for a document: the payment method and payment system plus the
 * Rrn and Result strings, stored exactly as passed. ReturnSellDocument receives these through
 * ApplyPosTerminalTransactions, which replaces its whole array.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities.Documents;

public class PosTerminalTransaction
{
    public PaymentMethodId PaymentMethod { get; protected set; }
    public PaymentSystem PaymentSystem { get; protected set; }
    public string Rrn { get; protected set; }
    public string Result { get; protected set; }

    public PosTerminalTransaction(PaymentMethodId paymentMethod, PaymentSystem paymentSystem, string rrn, string result)
    {
        PaymentMethod = paymentMethod;
        PaymentSystem = paymentSystem;
        Rrn = rrn;
        Result = result;
    }
}
