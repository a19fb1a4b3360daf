/*
 * Parameterless query record whose handler answers with a string array.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.SerialPorts.Get;

public record GetSerialPortsQuery : IQuery<string[]>;
