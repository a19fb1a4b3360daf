/*
 * Traces each operation as a Sentry transaction tagged mediatr.handler. The transaction is made
 * the current scope's transaction, so events raised meanwhile attach to it. Disposing the returned
 * scope finishes it, with status InternalError if MarkFailed was called and Ok otherwise. The
 * caller must dispose the scope.
 */
using Raltefen.Connector.UseCases.Services;
using Sentry;

namespace Raltefen.Connector.Tray.Services;

internal class SentryTracingService : ITracingService
{
    public ITracedOperationScope StartOperation(string name)
    {
        var transaction = SentrySdk.StartTransaction(name, "mediatr.handler");
        // Without binding the transaction to the scope, errors captured during the operation would
        // not be linked to it.
        SentrySdk.ConfigureScope(scope => scope.Transaction = transaction);
        return new SentryOperationScope(transaction);
    }

    private class SentryOperationScope : ITracedOperationScope
    {
        private readonly ITransactionTracer _transaction;
        private bool _failed;

        public SentryOperationScope(ITransactionTracer transaction)
        {
            _transaction = transaction;
        }

        public void MarkFailed() => _failed = true;

        public void Dispose()
        {
            _transaction.Status = _failed ? SpanStatus.InternalError : SpanStatus.Ok;
            _transaction.Finish();
        }
    }
}
