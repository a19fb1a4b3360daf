/*
 * Describes a return against an earlier sale. Its marker interfaces tell the pipeline which
 * cashbox access, licence and permission checks to run before the handler.
 */
using System;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Abstractions.Licenses;
using Raltefen.Connector.UseCases.Abstractions.Permissions;

namespace Raltefen.Connector.UseCases.ReturnSells.Create;

/// <summary>
/// A return against the sale SellDocumentId. Positions and universal positions name the sale's
/// lines by Order; like a sale, it needs access to the register, the register's licence and the
/// permission to create returns.
/// </summary>
public record CreateReturnSellCommand : ICommand<DocumentId>, ICashboxAccessRequirement, IAccessRequirement, IRequireCashboxLicense, IRequireLicenses, IPermissionRequirement, IAuthorizableQuery
{
    public CashboxId                         CashboxId           { get; init; }
    public DocumentId                        SellDocumentId      { get; init; }
    public ClientDateTime                    Date                { get; init; }
    public Position[]                        Positions           { get; init; }
    public UniversalPosition[]               UniversalPositions  { get; init; }
    public Payment[]                         Payments            { get; init; }
    public PositiveMoney                     Total               { get; init; }
    public bool                              FiscalizeDocument   { get; init; }
    /// <summary>
    /// RequireAll demands every listed permission; here the list holds only CreateReturnSell.
    /// </summary>
    public EmployeePermissions               Required            => EmployeePermissionFactory.RequireAll(new[] { PermissionCode.CreateReturnSell });
    /// <summary>
    /// Implemented explicitly because the record already has a public Required of type
    /// EmployeePermissions; the cashbox access check reads this one through the interface.
    /// </summary>
    CashboxAccessBuilder ICashboxAccessRequirement.Required      => AccessBuilders.ForCashbox(CashboxId);
    /// <summary>
    /// The cashbox whose licence the licence check examines, which is the same register the access
    /// check uses.
    /// </summary>
    public CashboxId                         RequiredFor         => CashboxId;
    /// <summary>
    /// Order refers to a line of the sale named by SellDocumentId; marks go with goods positions
    /// but not with universal positions.
    /// </summary>
    public record Position(int Order, NomenclatureId NomenclatureId, Quantity Quantity, PositiveMoney Price, PositiveMoney Total, Mark[] Marks, PositiveMoney Markup);
    public record UniversalPosition(int Order, Guid Id, Quantity Quantity, PositiveMoney Price, PositiveMoney Total, PositiveMoney Markup);
    public record Payment(int? Order, PaymentMethodId PaymentMethodId, PositiveMoney Sum, PosTransaction PosTransaction);
    public record PosTransaction(PaymentSystem Type, string Rrn, string Result);
}
