/*
 * Holds one payment line of a document: its order number, payment method and amount. The public
 * constructor stores these values as given, while the protected one leaves every property unset.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities.Documents;

public class Payment
{
    public int Order { get; protected set; }
    public PaymentMethodId PaymentMethod { get; protected set; }
    public PositiveMoney Sum { get; protected set; }

    protected Payment()
    { }
    
    public Payment(int order, PaymentMethodId paymentMethod, PositiveMoney sum)
    {
        Order = order;
        PaymentMethod = paymentMethod;
        Sum = sum;
    }
}
