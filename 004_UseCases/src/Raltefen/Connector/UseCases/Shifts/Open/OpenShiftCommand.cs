using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Permissions;
using Microsoft.Extensions.DependencyInjection;

#pragma warning disable CS8618
namespace Raltefen.Connector.UseCases.Shifts.Open
{
	[DI(typeof(OpenShiftCommandHandler), ServiceLifetime.Scoped, 0)]
	public record OpenShiftCommand
	(
		CashboxId CashboxId,
		ClientDateTime Date,
		PositiveMoney AccountActualBalance
	) : ICommand<ShiftId>, IRequireCashboxAccess, IRequireAccess, IRequirePermissions, IRequireAuthorization
	{
		/// <summary>
		/// Either permission code is enough, because the requirement type is Any.
		/// </summary>
		public EmployeePermissions Required => EmployeePermissionsFactory.Create(
			PermissionRequireType.Any, 
			PermissionCode.AvansTips, 
			PermissionCode.Casiere);

		/// <summary>
		/// Explicit, since IRequirePermissions also declares Required; access is checked against
		/// this cashbox.
		/// </summary>
		AccessRequirement IRequireCashboxAccess.Required => AccessRequirements.Cashbox(CashboxId);
	}
}
