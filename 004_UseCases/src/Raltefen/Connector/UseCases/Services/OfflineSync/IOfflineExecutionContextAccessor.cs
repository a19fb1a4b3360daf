/*
 * Sets and clears the online-attempt flag of the execution context.
 */
namespace Raltefen.Connector.UseCases.Services.OfflineSync;

public interface IOfflineExecutionContextAccessor
{
    void SetOnlineAttempted();
    void ClearOnlineAttempt();
}
