/*
 * Query with no parameters whose result is an array of strings.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.CustomerDisplays.GetConnectedComPorts;

public record GetConnectedComPortsQuery : IQuery<string[]>;
