/*
 * Requests the last Shift of the given cashbox and declares the employee permission and cashbox
 * access a caller needs.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Abstractions.Permissions;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Shifts.GetLast
{
	[ServiceRegistration(typeof(GetLastShiftQueryHandler), ServiceLifetime.Scoped, 0)]
	public record GetLastShiftQuery
	(
		CashboxId CashboxId
	) : IQuery<Shift>, ICashboxAccessRequirement, IAccessRequirement, IPermissionRequirement, IAuthorizableQuery
	{
		/// <summary>
		/// With Any, either the cash-register or the view-shifts code is enough, so viewing staff
		/// qualify too.
		/// </summary>
		public EmployeePermissions Required => EmployeePermissionFactory.Require(
			PermissionRequireType.Any, 
			PermissionCode.OpenCashRegister, 
			PermissionCode.ViewShifts);

		CashboxAccessBuilder ICashboxAccessRequirement.Required => AccessBuilders.ForCashbox(CashboxId);
	}
}
