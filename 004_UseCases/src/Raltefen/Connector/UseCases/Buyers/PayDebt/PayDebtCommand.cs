/*
 * Immutable command record holding a debt payment for a buyer: who pays, the client-side date, the
 * account, a sum that must be positive, and an optional comment.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Buyers.PayDebt;

/// <summary>
/// Links PayDebtCommandValidator to this command with a scoped service lifetime.
/// </summary>
[ServiceRegistration(typeof(PayDebtCommandValidator), ServiceLifetime.Scoped, 0)]
public record PayDebtCommand(
    BuyerId BuyerId,
    ClientDateTime OperationDate,
    AccountId AccountId,
    PositiveMoney Sum,
    string? Comment
) : IIdempotentCommand;
