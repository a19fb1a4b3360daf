/*
 * Reports whether an operation ran offline, optionally alongside its data. The generic class pairs
 * the IsOffline flag with a Data payload, and the non-generic class carries only the flag. Online
 * and Offline are factory shortcuts that set the flag to false or true. The properties are
 * init-only, so the factories or an object initializer are the only ways to set them. A plain new
 * instance reports IsOffline as false.
 */
namespace Raltefen.Connector.UseCases.Services.OfflineSync
{
    public class OperationExecutionResult<T>
    {
        public bool IsOffline { get; init; }

        public T Data { get; init; }

        public static OperationExecutionResult<T> Online(T data)
        {
            return new OperationExecutionResult<T>()
            {
                IsOffline = false,
                Data = data
            };
        }
        
        public static OperationExecutionResult<T> Offline(T data)
        {
            return new OperationExecutionResult<T>()
            {
                IsOffline = true,
                Data = data
            };
        }
    }
    
    /// <summary>
    /// Non-generic variant for operations that return no data, only the online or offline outcome.
    /// </summary>
    public class OperationExecutionResult
    {
        public bool IsOffline { get; init; }

        public static OperationExecutionResult Online()
        {
            return new OperationExecutionResult()
            {
                IsOffline = false,
            };
        }
        
        public static OperationExecutionResult Offline()
        {
            return new OperationExecutionResult()
            {
                IsOffline = true
            };
        }
    }
}
