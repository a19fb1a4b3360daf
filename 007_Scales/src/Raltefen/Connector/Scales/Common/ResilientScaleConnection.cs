/*
 * Wraps another scale connection so that reads and writes connect on demand and get one retry.
 * Each operation first connects if needed. On failure, it reconnects the inner connection and
 * repeats the operation once. All other members pass straight through to the inner connection.
 */
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Scales.Common;

public class ResilientScaleConnection : IScaleConnection
{
    private readonly IScaleConnection _innerConnection;

    public ResilientScaleConnection(IScaleConnection innerConnection)
    {
        _innerConnection = innerConnection;
    }

    public bool IsConnected => _innerConnection.IsConnected;

    public Task<Result> Connect(CancellationToken ct) => _innerConnection.Connect(ct);

    public void DiscardInOutBuffers() => _innerConnection.DiscardInOutBuffers();

    public async Task<Result<byte[]>> ReadBytes(int bytesCount, CancellationToken ct)
    {
        // A connect failure here is returned as a byte-array failure carrying the same error.
        var connection = await TryConnect(ct);

        if (connection.IsFailure)
        {
            return connection.ConvertFailure<byte[]>();
        }

        var content = await _innerConnection.ReadBytes(bytesCount, ct);

        if (content.IsSuccess)
        {
            return content;
        }

        // Connect is called again even if the inner connection still reports itself connected.
        var reconnection = await Reconnect(ct);

        if (reconnection.IsFailure)
        {
            // The caller gets the first read's error, not the reconnect error.
            return content;
        }

        // The second attempt's result is returned as is, so there is at most one retry.
        return await _innerConnection.ReadBytes(bytesCount, ct);
    }

    public async Task<Result> WriteBytes(byte[] content, CancellationToken ct)
    {
        var connection = await TryConnect(ct);

        if (connection.IsFailure)
        {
            return connection;
        }

        var result = await _innerConnection.WriteBytes(content, ct);

        if (result.IsSuccess)
        {
            return result;
        }

        var reconnection = await Reconnect(ct);

        if (reconnection.IsFailure)
        {
            // As with reads, a failed reconnect yields the original write error.
            return result;
        }

        return await _innerConnection.WriteBytes(content, ct);
    }

    private async Task<Result> TryConnect(CancellationToken ct)
    {
        if (IsConnected)
        {
            return Result.Success();
        }
        
        return await _innerConnection.Connect(ct);
    }

    private async Task<Result> Reconnect(CancellationToken ct)
    {
        return await _innerConnection.Connect(ct);
    }

    public void Dispose() => _innerConnection.Dispose();
}
