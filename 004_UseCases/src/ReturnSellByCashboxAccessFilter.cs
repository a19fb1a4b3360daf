/*
 * Restricts return-sale documents to those whose cashbox is among the employee's accessible
 * cashbox ids, and exposes this as an expression tree rather than a delegate.
 */
using System.Linq.Expressions;

using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Repositories;

internal class
    ReturnSellByCashboxAccessFilter : IAccessFilter<ReturnSellDocument>
{
    public ReturnSellByCashboxAccessFilter(Employee employee)
    {
        var cashboxIds = employee.ResourceAccess.CashboxIds;
        // The id list is read once in the constructor and captured by the lambda.
        Expression<Func<ReturnSellDocument, bool>> test = document => cashboxIds.Contains(document.Cashbox);
        Filter = test;
    }

    public Expression<Func<ReturnSellDocument, bool>> Filter { get; }
}
