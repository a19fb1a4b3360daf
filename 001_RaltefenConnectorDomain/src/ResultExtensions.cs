/*
 * Runs Result-returning steps one after another and stops at the first failure, returning that
 * failure unchanged. If every step succeeds, or no steps are passed, a plain success is returned.
 * One overload awaits asynchronous steps, the other runs synchronous ones.
 */
using CSharpFunctionalExtensions;
using System;
using System.Threading.Tasks;

namespace Raltefen.Connector.Domain
{
    public static class ResultExtensions
    {
        public static async Task<Result> Sequentially(params Func<Task<Result>>[] operations)
        {
            foreach (var operation in operations)
            {
                // Each step is awaited before the next starts, so steps never overlap and none
                // runs after a failure.
                var result = await operation.Invoke();
                if (result.IsFailure)
                {
                    return result;
                }
            }

            return Result.Success();
        }

        public static Result Sequentially(params Func<Result>[] operations)
        {
            foreach (var operation in operations)
            {
                var result = operation.Invoke();
                if (result.IsFailure)
                {
                    return result;
                }
            }

            return Result.Success();
        }
    }
}
