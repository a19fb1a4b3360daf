/*
 * Records which stores and cashboxes an employee may reach, plus two flags for sales mode and the
 * cabinet. The record takes the employee's identifier as its own, so there is one record per
 * employee. The grant methods reject resources from another company, then merge the new ids into
 * the existing arrays without duplicates.
 */
using System;
using System.Linq;

using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class ResourceAccess : IEntity
{
    public EmployeeId Id { get; protected set; }
    public virtual Employee Employee { get; protected set; }
    public CompanyId CompanyId { get; protected set; }
    
    public StoreId[] StoreIds { get; protected set; }
    
    public CashboxId[] CashboxIds { get; protected set; }

    public bool AccessToSalesMode { get; protected set; }
    
    public bool AccessToCabinet { get; protected set; }
    
    /// <summary>
    /// Starts both id arrays empty so that Concat and Contains never see null.
    /// </summary>
    protected ResourceAccess()
    {
        CashboxIds = Array.Empty<CashboxId>();
        StoreIds = Array.Empty<StoreId>();
    }
    
    public ResourceAccess(Employee employee) : this()
    {
        Id = employee.Id;
        Employee = employee;
        CompanyId = employee.Company.Id;
    }

    public void AddAccessTo(params Store[] stores)
    {
        // The whole batch is checked before anything changes, so one store from another company
        // rejects the call and no ids are added. The check needs Employee and its Company to be
        // loaded.
        if (stores.Any(store => store.Company.Id != Employee.Company.Id))
        {
            throw new DomainException("Невозможно предоставить доступ к торговой точке другой компании");
        }
        
        var availableStoreIds = StoreIds.Concat(stores.Select(x => x.Id));
        // Example: StoreIds [A, B] plus stores B and C gives [A, B, C]; an empty call leaves the
        // same ids in a new array.
        StoreIds = availableStoreIds.Distinct().ToArray();
    }

    public void AddAccessTo(params Cashbox[] cashboxes)
    {
        if (cashboxes.Any(cashbox => cashbox.Company.Id != Employee.Company.Id))
        {
            throw new DomainException("Невозможно предоставить доступ к кассе другой компании");
        }
        
        var availableCashboxIds = CashboxIds.Concat(cashboxes.Select(x => x.Id));
        CashboxIds = availableCashboxIds.Distinct().ToArray();    
    }
    
    public void DeleteAccess()
    {
        StoreIds = Array.Empty<StoreId>();
        CashboxIds = Array.Empty<CashboxId>();
    }
    
    public void ChangeAccessToSalesMode(bool accessToSalesMode)
    {
        AccessToSalesMode = accessToSalesMode;
    }
    
    public void ChangeAccessToCabinet(bool accessToCabinet)
    {
        AccessToCabinet = accessToCabinet;
    }
}
