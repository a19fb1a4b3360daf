using Raltefen.Connector.UseCases.Abstractions.Permissions;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Shifts.GetLast
{
	[DI(typeof(GetLastShiftQueryHandler), ServiceLifetime.Scoped, 0)]
	public record GetLastShiftQuery
	(
		CashboxId CashboxId
	) : IQuery<Shift>, IRequireCashboxAccess, IRequireAccess, IRequirePermissions, IRequireAuthorization
	{
		/// <summary>
		/// Same Any rule as opening a shift: holding one of the two codes suffices.
		/// </summary>
		public EmployeePermissions Required => EmployeePermissionsFactory.Create(
			PermissionRequireType.Any, 
			PermissionCode.AvansTips, 
			PermissionCode.Casiere);

		/// <summary>
		/// Explicit to avoid clashing with the permissions Required.
		/// </summary>
		AccessRequirement IRequireCashboxAccess.Required => AccessRequirements.Cashbox(CashboxId);
	}
}
