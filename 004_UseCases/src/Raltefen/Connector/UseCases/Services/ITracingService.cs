/*
 * Starts a named traced operation and returns its disposable scope.
 */
namespace Raltefen.Connector.UseCases.Services;

public interface ITracingService
{
    ITracedOperationScope StartOperation(string name);
}
