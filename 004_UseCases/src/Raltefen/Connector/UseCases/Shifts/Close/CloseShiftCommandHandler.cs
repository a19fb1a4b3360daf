/*
 * Finds the cashbox's open shift, closes it in memory with the request's date, counted balance and
 * the current employee, then sends it through _offline to the cashbox operations service together
 * with the CloseFiscalShift flag. If the service fails, that failure is returned and the
 * repository update is skipped. If it succeeds, the shift is updated and the service's Data
 * becomes the result.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.UseCases.Shifts.CloseShift;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Shifts.Close
{
	/// <summary>
	/// Closes the cashbox's open shift with the counted balance; the closed shift is stored only
	/// once the operation service has accepted it.
	/// </summary>
	internal class CloseShiftCommandHandler : ICommandHandler<CloseShiftCommand, CloseShiftResult>
	{
		private readonly IShiftsRepository _shiftsRepository;
		private readonly IEmployeesRepository _employeesRepository;
		private readonly IEmployeeContext _employeeContext;
		private readonly IOffline<ICashboxOperationsService> _offline;

		public CloseShiftCommandHandler(IShiftsRepository shiftsRepository, IEmployeesRepository employeesRepository,
			IEmployeeContext employeeContext, IOffline<ICashboxOperationsService> offline)
		{
			_shiftsRepository = shiftsRepository;
			_employeesRepository = employeesRepository;
			_employeeContext = employeeContext;
			_offline = offline;
		}

		public async Task<Result<CloseShiftResult>> Handle(CloseShiftCommand request, CancellationToken cancellationToken)
		{
			// ShiftSpecs.LastOpened limits the lookup to this cashbox. A null result fails the
			// handler before the employee lookup or any service call.
			var shift = await _shiftsRepository.GetOneBy(ShiftSpecs.LastOpened(request.CashboxId), cancellationToken);
			if (shift is null)
				return Result.Failure<CloseShiftResult>("Нет открытой смены");

			var employee = await _employeesRepository.GetById(_employeeContext.EmployeeId, cancellationToken);
			// Close changes only the in-memory entity here. The handler writes nothing until the
			// service call below succeeds.
			shift.Close(request.Date, request.AccountActualBalance, employee);

			var result = await _offline.Execute(service => service.CloseShift(shift, request.CloseFiscalShift, cancellationToken), cancellationToken);
			if (result.IsFailure)
				return result.ConvertFailure<CloseShiftResult>();

			// Update runs only after the service accepts the close, so a failed call leaves the
			// stored shift as it was.
			await _shiftsRepository.Update(shift, cancellationToken);
			return Result.Success(result.Value.Data);
		}
	}
}
