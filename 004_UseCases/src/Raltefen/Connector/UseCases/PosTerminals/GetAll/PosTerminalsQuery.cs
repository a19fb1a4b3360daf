/*
 * Parameterless query for every POS terminal, answered as an array.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.PosTerminals.GetAll;

public record PosTerminalsQuery : IQuery<PosTerminal[]>;
