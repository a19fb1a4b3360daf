/*
 * Defines the payment request for a POS terminal: a terminal Id and a PositiveMoney amount,
 * answered with a PosTransaction.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

using Microsoft.Extensions.DependencyInjection;

using IQuery = Raltefen.Connector.UseCases.Abstractions.Queries.IQuery<Raltefen.Connector.Domain.ValueObjects.PosTransaction>;

namespace Raltefen.Connector.UseCases.PosTerminals.Payment;

[ServiceRegistration(typeof(PosTerminalPaymentValidator), ServiceLifetime.Scoped, 0)]
public record PosTerminalPaymentQuery(PosTerminalId Id, PositiveMoney Amount) : IQuery;
