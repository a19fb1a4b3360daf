using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Shifts.GetLast
{
	/// <summary>
	/// The cashbox's latest shift, open or closed; a cashbox that never had one is a failure.
	/// </summary>
	internal class GetLastShiftQueryHandler : IQueryHandler<GetLastShiftQuery, Shift>
	{
		private readonly IShiftsRepository _shiftsRepository;

		public GetLastShiftQueryHandler(IShiftsRepository shiftsRepository)
		{
			_shiftsRepository = shiftsRepository;
		}

		public async Task<Result<Shift>> Handle(GetLastShiftQuery request, CancellationToken cancellationToken)
		{
			var shift = await _shiftsRepository.GetLast(request.CashboxId, cancellationToken);
			return shift is null
				? Result.Failure<Shift>("У кассы нет смен")
				: Result.Success(shift);
		}
	}
}
