/*
 * Records a deposit to an account. It loads the current employee, the target account and the
 * operation basis, takes the next money-operation document number for the account's company, and
 * builds a deposit document from them. The document is applied to the account and sent through the
 * offline-capable money operations service. It is saved locally only after that call succeeds.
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

namespace Raltefen.Connector.UseCases.MoneyOperations.Deposit;

internal class DepositCommandHandler : ICommandHandler<DepositCommand, DocumentId>
{
    private readonly IAccountsRepository _accountsRepository;
    private readonly IAccountOperationBasesRepository _accountOperationBasesRepository;
    private readonly IMoneyOperationsRepository _moneyOperationsRepository;
    private readonly IOffline<IMoneyOperationsService> _offlineService;
    private readonly IDocumentNumberService _documentNumberService;
    private readonly IEmployeesRepository _employeesRepository;
    private readonly IEmployeeContext _employeeContext;

    public DepositCommandHandler(
        IAccountsRepository accountsRepository, 
        IAccountOperationBasesRepository accountOperationBasesRepository,
        IMoneyOperationsRepository moneyOperationsRepository, 
        IOffline<IMoneyOperationsService> offlineService, 
        IDocumentNumberService documentNumberService, 
        IEmployeesRepository employeesRepository,
        IEmployeeContext employeeContext)
    {
        _accountsRepository = accountsRepository;
        _accountOperationBasesRepository = accountOperationBasesRepository;
        _moneyOperationsRepository = moneyOperationsRepository;
        _offlineService = offlineService;
        _documentNumberService = documentNumberService;
        _employeesRepository = employeesRepository;
        _employeeContext = employeeContext;
    }

    /// <summary>
    /// The employee, account and basis lookups are used here without null checks. A missing account
    /// or basis is turned into a failure by DepositCommandValidator instead.
    /// </summary>
    public async Task<Result<DocumentId>> Handle(DepositCommand command, CancellationToken token)
    {
        var employee = await _employeesRepository.GetById(_employeeContext.EmployeeId, token);
        var account = await _accountsRepository.GetById(command.AccountId, token);
        var basis = await _accountOperationBasesRepository.GetById(command.AccountOperationBasisId, token);
        // Numbering is scoped by the account's company and the MoneyOperation document type, so
        // the account has to be loaded before this call.
        var documentNumber = await _documentNumberService.NextNumber(account.Company, DocumentType.MoneyOperation, token);

        var operationDocument = new MoneyOperationDocument(
            employee: employee,
            basis: basis,
            operationDate: command.OperationDate,
            number: documentNumber,
            type: AccountOperationType.Deposit,
            account: account,
            sum: command.Sum,
            comment: command.Comment);

        // ApplyMoneyOperation runs on the account before the service call, so the service receives
        // a document whose account has already been updated in memory.
        account.ApplyMoneyOperation(operationDocument);

        // The service is reached through the IOffline wrapper, not called directly. A failed
        // result ends the handler here, before anything is saved.
        var result = await _offlineService.Execute(service => service.CreateDepositDocument(operationDocument, token), token);
        if (result.IsFailure)
            return result.ConvertFailure<DocumentId>();

        // Saving comes only after the service succeeded, so a failed creation leaves no stored
        // document.
        await _moneyOperationsRepository.Save(operationDocument, token);

        // The returned id is taken from the service response's Data, not from the locally built
        // document.
        return Result.Success(result.Value.Data);
    }
}
