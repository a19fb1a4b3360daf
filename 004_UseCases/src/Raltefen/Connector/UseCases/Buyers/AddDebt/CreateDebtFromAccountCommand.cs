using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Buyers.AddDebt;

/// <summary>
/// Resolved per scope, so one validator instance serves one request scope. PositiveMoney keeps zero
/// and negative sums out, and IIdempotentCommand marks it safe to repeat.
/// </summary>
[ServiceRegistration(typeof(CreateDebtFromAccountCommandValidator), ServiceLifetime.Scoped, 0)]
public record CreateDebtFromAccountCommand(
    BuyerId BuyerId,
    AccountId AccountId,
    ClientDateTime OperationDate,
    PositiveMoney Sum,
    string Comment) 
    : IIdempotentCommand;
