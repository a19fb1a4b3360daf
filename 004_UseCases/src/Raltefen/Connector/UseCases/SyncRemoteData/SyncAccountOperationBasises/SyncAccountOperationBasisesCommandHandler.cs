/*
 * Runs a sync of account operation bases on behalf of the current employee: the employee is loaded
 * by the id the employee context supplies and handed to the common-data sync service. The
 * service's outcome is turned into a plain Result, with one error code swapped for a fixed
 * message.
 */
using System.Threading;
using System.Threading.Tasks;
using CSharpFunctionalExtensions;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.Domain.Repositories;

namespace Raltefen.Connector.UseCases.SyncRemoteData.SyncAccountOperationBasises
{
    public class SyncAccountOperationBasisesCommandHandler : ICommandHandler<SyncAccountOperationBasisesCommand>
    {
        private readonly ISyncCommonDataService _syncCommonDataService;
        private readonly IEmployeesRepository _employees;
        private readonly IEmployeeContext _employeeContext;

        public SyncAccountOperationBasisesCommandHandler(
            ISyncCommonDataService syncCommonDataService,
            IEmployeesRepository employees,
            IEmployeeContext employeeContext)
        {
            _syncCommonDataService = syncCommonDataService;
            _employees = employees;
            _employeeContext = employeeContext;
        }

        public async Task<Result> Handle(
            SyncAccountOperationBasisesCommand request,
            CancellationToken ct)
        {
            var admin = await _employees.GetById(_employeeContext.EmployeeId, ct);

            // From here the caller's token no longer applies, so a cancel request can stop only
            // the employee lookup above, not the sync itself.
            ct = CancellationToken.None;
            var syncResult = await _syncCommonDataService.SyncAccountOperationBasises(admin, ct);
            if (syncResult.IsSuccess)
                return Result.Success();

            // A NoConnection error gets a fixed user-facing message about needing a stable
            // internet connection.
            if (syncResult.Error.Code == Domain.Errors.ErrorCode.NoConnection)
                return Result.Failure("Для подключения необходимо стабильное интернет соединение");

            // Any other failure passes the service's own error text through unchanged.
            return Result.Failure(syncResult.Error.Text);
        }
    }
}
