/*
 * Builds NSpecifications predicates that pick employees by an id list, by company (with or without
 * archived staff), or by the login phone of their linked user.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Specifications;

public static class EmployeeSpec
{
    public static ASpec<Employee> ByIds(EmployeeId[] employeeIds)
    {
        return new Spec<Employee>(x => employeeIds.Contains(x.Id));
    }
    
    public static Spec<Employee> ByCompany(CompanyId companyId, bool includeArchive = false)
    {
        // The default false keeps only employees whose IsArchive is false. Passing true drops that
        // check, so archived employees of the company match too.
        return includeArchive
            ? new Spec<Employee>(x => x.Company.Id == companyId)
            : new Spec<Employee>(x => x.Company.Id == companyId && x.IsArchive == false);
    }
    
    public static Spec<Employee> ByUserLogin(Phone login)
    {
        return new Spec<Employee>(x => x.User.Login == login);
    }
}
