/*
 * Defines the refund request for a POS terminal: a terminal Id, a RefundTransaction string that
 * its validator requires to be non-empty, and a PositiveMoney amount, answered with a
 * PosTransaction.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

using Microsoft.Extensions.DependencyInjection;

using IQuery = Raltefen.Connector.UseCases.Abstractions.Queries.IQuery<Raltefen.Connector.Domain.ValueObjects.PosTransaction>;

namespace Raltefen.Connector.UseCases.PosTerminals.Refund;

[ServiceRegistration(typeof(PosTerminalRefundQueryValidator), ServiceLifetime.Scoped, 0)]
public record PosTerminalRefundQuery(PosTerminalId Id, string RefundTransaction, PositiveMoney Amount) : IQuery;
