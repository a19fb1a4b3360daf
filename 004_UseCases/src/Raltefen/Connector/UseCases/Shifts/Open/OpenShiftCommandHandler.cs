/*
 * Opens a shift only after two checks: the cashbox must exist, and it must have no open shift. It
 * then builds a Shift from the cashbox, the next number, the request's date and balance and the
 * current employee, and sends it through _offline to the cashbox operations service. The shift is
 * saved only when the service succeeds, and the service's Data, a ShiftId, is returned. Every
 * failure returns early, so none of them saves anything.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Shifts.Open
{
	/// <summary>
	/// Opens the cashbox's next shift: its number follows the cashbox's last shift, and it is stored
	/// only once the operation service has accepted it.
	/// </summary>
	internal class OpenShiftCommandHandler : ICommandHandler<OpenShiftCommand, ShiftId>
	{
		private readonly IShiftsRepository _shiftsRepository;
		private readonly ICashboxesRepository _cashboxesRepository;
		private readonly IEmployeesRepository _employeesRepository;
		private readonly IEmployeeContext _employeeContext;
		private readonly IOffline<ICashboxOperationsService> _offline;

		public OpenShiftCommandHandler(IShiftsRepository shiftsRepository, ICashboxesRepository cashboxesRepository,
			IEmployeesRepository employeesRepository, IEmployeeContext employeeContext,
			IOffline<ICashboxOperationsService> offline)
		{
			_shiftsRepository = shiftsRepository;
			_cashboxesRepository = cashboxesRepository;
			_employeesRepository = employeesRepository;
			_employeeContext = employeeContext;
			_offline = offline;
		}

		public async Task<Result<ShiftId>> Handle(OpenShiftCommand request, CancellationToken cancellationToken)
		{
			var cashbox = await _cashboxesRepository.GetById(request.CashboxId, cancellationToken);
			if (cashbox is null)
				return Result.Failure<ShiftId>("Запрошенная касса не найдена");

			// An open shift still found for this cashbox fails the handler before any numbering,
			// service call or save.
			if (await _shiftsRepository.GetOneBy(ShiftSpecs.LastOpened(request.CashboxId), cancellationToken) is not null)
				return Result.Failure<ShiftId>("Смена уже открыта");

			var employee = await _employeesRepository.GetById(_employeeContext.EmployeeId, cancellationToken);
			var last = await _shiftsRepository.GetLast(request.CashboxId, cancellationToken);
			// The number follows GetLast's shift. A last number of 7 gives 8, and with no earlier
			// shift last is null and the number is 1.
			var shift = new Shift(cashbox, new ShiftNumber((last?.Number.Value ?? 0) + 1), request.Date,
				request.AccountActualBalance, employee);

			var result = await _offline.Execute(service => service.OpenShift(shift, cancellationToken), cancellationToken);
			if (result.IsFailure)
				return result.ConvertFailure<ShiftId>();

			// Save comes after the service accepts the shift, so a rejected open leaves no stored
			// shift.
			await _shiftsRepository.Save(shift, cancellationToken);
			return Result.Success(result.Value.Data);
		}
	}
}
