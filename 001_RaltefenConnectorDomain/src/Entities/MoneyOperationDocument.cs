/*
 * Records a money movement on an account: its basis, operation type, positive sum, number, date
 * and optional comment. The employee and the company are stored as ids, and the company is always
 * the employee's own.
 */
using SequentialGuid;
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class MoneyOperationDocument : BaseDocument
{
    public AccountOperationType Type { get; protected set; }

    public PositiveMoney Sum { get; protected set; } = null!;

    public virtual Account Account { get; protected set; } = null!;

    public virtual AccountOperationBasis Basis { get; protected set; } = null!;

    protected MoneyOperationDocument()
    {
    }

    public MoneyOperationDocument(Account account, AccountOperationBasis basis,
        ClientDateTime operationDate, DocumentNumber number, AccountOperationType type, Employee employee, PositiveMoney sum, string? comment) : this()
    {
        // Each document gets a new GUID from the SequentialGuid library, wrapped in a DocumentId.
        Id = new DocumentId(GuidV8Time.NewGuid());
        Account = account;
        Basis = basis;
        OperationDate = operationDate;
        Number = number;
        Type = type;
        Employee = employee.Id;
        // The company is taken from the employee, so the constructor has no separate company
        // parameter.
        Company = employee.Company.Id;
        Sum = sum;
        Comment = comment;
    }

    public override DocumentType GetDocumentType() => DocumentType.MoneyOperation;
}
