/*
 * Asks for one POS terminal by raw Guid; the answer is null when none matches.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.PosTerminals.GetById;

public record GetPosTerminalQuery(Guid Id) : IQuery<PosTerminal?>;
