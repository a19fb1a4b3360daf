/*
 * Query that carries a cashbox id and is answered with a CashboxStateDto.
 */
using System.ComponentModel.DataAnnotations;
using CSharpFunctionalExtensions;
using MediatR;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Cashboxes.GetState;

/// <summary>
/// Registers GetCashboxStateQueryValidator as a scoped service for this query.
/// </summary>
[ServiceRegistration( typeof(GetCashboxStateQueryValidator), ServiceLifetime.Scoped, 0 )]
public record GetCashboxStateQuery( CashboxId CashboxId ) : IQuery<CashboxStateDto>;
