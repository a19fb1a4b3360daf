/*
 * Carries the input for creating a sell document at a store's cashbox: line items, payments,
 * totals, debt, buyer and whether to fiscalize. Besides its data, it computes its own
 * requirements, namely the CreateSell permission, access to its cashbox and a cashbox license.
 * Each of these is read from CashboxId when asked for, so copies made with `with` keep them in
 * step.
 */
using System;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Abstractions.Licenses;
using Raltefen.Connector.UseCases.Abstractions.Permissions;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Sells.Create;

/// <summary>
/// Binds the command to SellCommandHandler with a scoped lifetime, so one handler instance serves a
/// DI scope.
/// </summary>
[ServiceRegistration(typeof(SellCommandHandler), ServiceLifetime.Scoped, 0)]
public record CreateSellCommand : IIdempotentCommand<SellDocumentCreatedDto>, ICashboxAccessRequirement, IAccessRequirement, IRequireCashboxLicense, IRequireLicenses, IPermissionRequirement, IAuthorizableQuery, IAuditableRequest
{
    public StoreId                           StoreId             { get; init; }
    public CashboxId                         CashboxId           { get; init; }
    public ClientDateTime                    Date                { get; init; }
    public Position[]                        Positions           { get; init; }
    public UniversalPosition[]               UniversalPositions  { get; init; }
    public Payment[]                         Payments            { get; init; }
    public PositiveMoney                     Total               { get; init; }
    public PositiveMoney                     Debt                { get; init; }
    public bool                              FiscalizeDocument   { get; init; }
    public BuyerId                           BuyerId             { get; init; }
    /// <summary>
    /// Builds a new permission set on every read, requiring only CreateSell.
    /// </summary>
    public EmployeePermissions               Required            => EmployeePermissionFactory.RequireAll(new[] { PermissionCode.CreateSell });
    /// <summary>
    /// Explicit implementation is needed because the public Required above has another type; this
    /// one limits access to the document's own cashbox.
    /// </summary>
    CashboxAccessBuilder ICashboxAccessRequirement.Required      => AccessBuilders.ForCashbox(CashboxId);
    public bool                              DebtExcludedFromCashPayment { get; init; }
    /// <summary>
    /// The license check targets the same cashbox the sale is booked to.
    /// </summary>
    public CashboxId                         RequiredFor         => CashboxId;
    public record Position(NomenclatureId NomenclatureId, Quantity Quantity, PositiveMoney Price, PositiveMoney Discount, PositiveMoney Markup, PositiveMoney Total, PriceId PriceId, Mark[] Marks);
    /// <summary>
    /// Unlike Position, it refers to no nomenclature or price id and carries its own name, unit and
    /// VAT rate.
    /// </summary>
    public record UniversalPosition(Guid Id, string Name, Quantity Quantity, UnitId UnitId, PositiveMoney Price, PositiveMoney Discount, PositiveMoney Markup, PositiveMoney Total, Percent VatRate);
    /// <summary>
    /// Order is nullable, so a payment may carry no explicit sequence.
    /// </summary>
    public record Payment(int?  Order, PaymentMethodId PaymentMethodId, PositiveMoney Sum, PosTransaction PosTransaction);
    public record PosTransaction(PaymentSystem Type, string Rrn, string Result);
}
