using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Permissions;
using Microsoft.Extensions.DependencyInjection;

#pragma warning disable CS8618
namespace Raltefen.Connector.UseCases.Shifts.Close
{
	[DI(typeof(CloseShiftCommandHandler), ServiceLifetime.Scoped, 0)]
	public record CloseShiftCommand
	(
		CashboxId CashboxId,
		ClientDateTime Date,
		PositiveMoney AccountActualBalance
	) : ICommand, IRequireCashboxAccess, IRequireAccess, IRequirePermissions, IRequireAuthorization
	{
		/// <summary>
		/// Matches OpenShiftCommand, so whoever may open a shift may also close it.
		/// </summary>
		public EmployeePermissions Required => EmployeePermissionsFactory.Create(
			PermissionRequireType.Any, 
			PermissionCode.AvansTips, 
			PermissionCode.Casiere);

		/// <summary>
		/// Explicit because two implemented interfaces both declare a Required member.
		/// </summary>
		AccessRequirement IRequireCashboxAccess.Required => AccessRequirements.Cashbox(CashboxId);
	}
}
