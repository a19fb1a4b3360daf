/*
 * Exposes one read-only UserId value for use-case code to read.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.UseCases.Services;

public interface IAuthProvider
{
    UserId UserId { get; }
}
