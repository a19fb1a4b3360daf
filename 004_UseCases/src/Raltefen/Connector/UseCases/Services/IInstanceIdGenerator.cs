/*
 * Produces a string id for an instance.
 */
namespace Raltefen.Connector.UseCases.Services;

public interface IInstanceIdGenerator
{
    string Generate();
}
