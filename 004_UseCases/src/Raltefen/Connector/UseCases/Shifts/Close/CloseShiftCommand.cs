/*
 * Describes a request to close a cashbox's shift with the client date, the actual account balance
 * and whether the fiscal shift closes too. Handling it yields a CloseShiftResult, and the record
 * states the employee permission and cashbox access it needs.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Permissions;
using Microsoft.Extensions.DependencyInjection;
using Raltefen.Connector.UseCases.Shifts.CloseShift;

#pragma warning disable CS8618
namespace Raltefen.Connector.UseCases.Shifts.Close
{
	[ServiceRegistration(typeof(CloseShiftCommandHandler), ServiceLifetime.Scoped, 0)]
	public record CloseShiftCommand
	(
		CashboxId CashboxId,
		ClientDateTime Date,
		PositiveMoney AccountActualBalance,
		bool CloseFiscalShift
	) : ICommand<CloseShiftResult>, ICashboxAccessRequirement, IAccessRequirement, IPermissionRequirement, IAuthorizableQuery
	{
		/// <summary>
		/// Closing needs the same single permission code as opening a shift.
		/// </summary>
		public EmployeePermissions Required => EmployeePermissionFactory.Require(
			PermissionRequireType.Any, 
			PermissionCode.OpenCashRegister);

		CashboxAccessBuilder ICashboxAccessRequirement.Required => AccessBuilders.ForCashbox(CashboxId);
	}
}
