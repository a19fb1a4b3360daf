/*
 * Says whether every listed resource or just one of them must be accessible.
 */
using JetBrains.Annotations;

namespace Raltefen.Connector.UseCases.Abstractions.Accesses;

[PublicAPI]
public enum AccessRequireType
{
    All,
    Any
}
