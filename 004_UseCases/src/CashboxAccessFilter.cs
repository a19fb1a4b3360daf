/*
 * Builds a query expression that keeps only sell documents whose cashbox is among the employee's
 * cashbox ids. The ids are read once, in the constructor.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Repositories;

internal class CashboxAccessFilter : IAccessFilter<SellDocument>
{
    public CashboxAccessFilter(Employee employee)
    {
        var cashboxIds = employee.ResourceAccess.CashboxIds;
        Filter = document => cashboxIds.Contains(document.Cashbox);
    }

    public Expression<Func<SellDocument, bool>> Filter { get; }
}
