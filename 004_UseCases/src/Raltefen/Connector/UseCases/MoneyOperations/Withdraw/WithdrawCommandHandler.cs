/*
 * Handles a withdrawal: it loads the signed-in employee, the account and the operation basis, then
 * takes the next document number for the account's company. It builds a withdrawal
 * MoneyOperationDocument and applies it to the account in memory. The document is then sent to the
 * money-operations service through the offline wrapper. The document is saved locally only if that
 * call succeeds, and the id the service returned is passed back.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.MoneyOperations.Withdraw
{
    internal class WithdrawCommandHandler : ICommandHandler<WithdrawCommand, DocumentId>
    {
        private readonly IEmployeesRepository _employeesRepository;
        private readonly IMoneyOperationsRepository _moneyOperationsRepository;
        private readonly IDocumentNumberService _numberService;
        private readonly IOffline<IMoneyOperationsService> _offline;
        private readonly IEmployeeContext _employeeContext;
        private readonly IAccountsRepository _accountsRepository;
        private readonly IAccountOperationBasesRepository _accountOperationBasesRepository;

        public WithdrawCommandHandler(IAccountsRepository accountsRepository, IAccountOperationBasesRepository accountOperationBasesRepository, IEmployeesRepository employeesRepository, IMoneyOperationsRepository moneyOperationsRepository, IDocumentNumberService numberService, IOffline<IMoneyOperationsService> offline, IEmployeeContext employeeContext)
        {
            _accountsRepository = accountsRepository;
            _accountOperationBasesRepository = accountOperationBasesRepository;
            _employeesRepository = employeesRepository;
            _moneyOperationsRepository = moneyOperationsRepository;
            _numberService = numberService;
            _offline = offline;
            _employeeContext = employeeContext;
        }

        public async Task<Result<DocumentId>> Handle(WithdrawCommand request, CancellationToken cancellationToken)
        {
            // The employee comes from the ambient context, not from the command, so the document
            // is attributed to whoever is signed in.
            var employee = await _employeesRepository.GetById(_employeeContext.EmployeeId, cancellationToken);
            var account = await _accountsRepository.GetById(request.AccountId, cancellationToken);
            var basis = await _accountOperationBasesRepository.GetById(request.AccountOperationBasisId, cancellationToken);
            // Numbering is keyed by the account's company and the document type, so the account
            // must be loaded before this call.
            var number = await _numberService.NextNumber(account.Company, DocumentType.MoneyOperation, cancellationToken);
            var document = new MoneyOperationDocument(
                account,
                basis,
                request.OperationDate,
                number,
                AccountOperationType.Withdrawal,
                employee,
                request.Sum,
                request.Comment);

            // The account changes before the service call. If that call fails, the handler returns
            // early without saving the document.
            account.ApplyMoneyOperation(document);

            // The service call runs through IOffline, and its Result decides whether the handler
            // continues.
            var result = await _offline.Execute(service => service.CreateWithdrawalDocument(document, cancellationToken), cancellationToken);
            if (result.IsFailure)
                return result.ConvertFailure<DocumentId>();

            // Saving comes only after the service succeeds, so a failed withdrawal leaves no
            // document saved by this handler.
            await _moneyOperationsRepository.Save(document, cancellationToken);
            // The returned id is the Data of the service's reply, not a value read from the local
            // document.
            return result.Value.Data;
        }
    }
}
