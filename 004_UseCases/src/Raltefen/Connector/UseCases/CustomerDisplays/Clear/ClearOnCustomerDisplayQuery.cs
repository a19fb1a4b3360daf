using Raltefen.Connector.UseCases.Abstractions.Queries;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.CustomerDisplays.Clear;

/// <summary>
/// Blanks the default customer display; the validator refuses it when no default display is set.
/// </summary>
[ServiceRegistration(typeof(ClearDefaultDisplayValidator), ServiceLifetime.Scoped, 0)]
public record ClearOnCustomerDisplayQuery : IQuery;
