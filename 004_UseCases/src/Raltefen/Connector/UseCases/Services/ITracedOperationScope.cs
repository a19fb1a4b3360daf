/*
 * Disposable scope for a traced operation. MarkFailed flags the operation as failed.
 */
using System;

namespace Raltefen.Connector.UseCases.Services;

public interface ITracedOperationScope : IDisposable
{
    void MarkFailed();
}
