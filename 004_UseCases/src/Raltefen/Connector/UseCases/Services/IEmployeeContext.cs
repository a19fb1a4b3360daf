/*
 * Holds the current employee's login, ids and authorization flag. These are filled by SetContext
 * from an Employee.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.UseCases.Services
{
	public interface IEmployeeContext
	{
		bool IsAuthorized { get; }
		Phone Login { get; }
		EmployeeId EmployeeId { get; }
		CompanyId CompanyId { get; }

		void SetContext(Employee employee);
	}
}
