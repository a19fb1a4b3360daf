/*
 * Wraps a TCP link to a scale as a connection that reports Result values and logs each failure.
 * Connect probes any existing client with CheckConnected and either keeps it or replaces it with a
 * fresh TcpClient, connecting under a time limit linked to the caller's token. ReadBytes and
 * WriteBytes probe the socket again first, then run the stream call under their own timeouts. The
 * _isConnected flag backs IsConnected; it is set by Connect and cleared on failed probes, I/O or
 * unexpected errors and Dispose, but not on timeouts.
 */
using System.Net.Sockets;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Scales.Common;

public class ScaleTcpConnection : IScaleConnection
{
    /// <summary>
    /// CONNECT_TIMEOUT bounds Connect; READ_TIMEOUT and WRITE_TIMEOUT are set on the socket and
    /// also used as cancellation limits in ReadBytes and WriteBytes.
    /// </summary>
    private static readonly TimeSpan CONNECT_TIMEOUT = TimeSpan.FromSeconds(5);
    private static readonly TimeSpan WRITE_TIMEOUT = TimeSpan.FromSeconds(5);
    private static readonly TimeSpan READ_TIMEOUT = TimeSpan.FromSeconds(3);

    private readonly string _host;
    private readonly int _port;
    private readonly ILogger<ScaleTcpConnection> _logger;

    private TcpClient? _client;
    /// <summary>
    /// Cached state that can be stale until the next Connect, ReadBytes or WriteBytes probes the
    /// socket.
    /// </summary>
    private bool _isConnected;

    public bool IsConnected => _isConnected;

    public ScaleTcpConnection(
        string host,
        int port,
        ILogger<ScaleTcpConnection> logger)
    {
        _host = host;
        _port = port;
        _logger = logger;
    }

    private TcpClient CreateClient()
    {
        // The asynchronous reads and writes below rely on their linked cancellation tokens for
        // timing.
        return new TcpClient
        {
            ReceiveTimeout = (int)READ_TIMEOUT.TotalMilliseconds,
            SendTimeout = (int)WRITE_TIMEOUT.TotalMilliseconds
        };
    }

    /// <summary>
    /// Returns false for a null client, a socket that reports not connected, or any exception from
    /// the socket.
    /// </summary>
    private bool CheckConnected(TcpClient? client)
    {
        if (client is null)
        {
            return false;
        }

        try
        {
            var socket = client.Client;

            // Сокет должен считать себя подключенным
            if (!socket.Connected)
            {
                return false;
            }

            // Если сокет готов к чтению, но данных нет - соединение разорвано
            if (socket.Poll(1, SelectMode.SelectRead) && socket.Available == 0)
            {
                return false;
            }

            return true;
        }
        catch
        {
            // Любая ошибка сокета = соединение разорвано
            return false;
        }
    }

    /// Подключается к весам асинхронно
    public async Task<Result> Connect(CancellationToken ct)
    {
        try
        {
            // Refreshes the flag from a live probe rather than trusting the cached value.
            _isConnected = CheckConnected(_client);
            if (_isConnected)
            {
                _logger.LogDebug("TCP соединение с {Host}:{Port} уже установлено", _host, _port);
                return Result.Success();
            }

            _logger.LogDebug("Установка TCP соединения с {Host}:{Port}", _host, _port);

            // The old client is disposed before a new one is made, so each connection attempt
            // starts with a fresh TcpClient.
            DisposeClient(_client);

            _client = CreateClient();

            // Линкуем с внешним токеном отмены
            using var cts = CancellationTokenSource.CreateLinkedTokenSource(ct);
            // Cancels after 5 s or when ct is cancelled, whichever comes first; both cases reach
            // the OperationCanceledException handler and report the scale as unreachable.
            cts.CancelAfter(CONNECT_TIMEOUT);

            await _client.ConnectAsync(_host, _port, cts.Token);
            
            // Set only after ConnectAsync completes without throwing.
            _isConnected = true;
            
            _logger.LogInformation("TCP соединение с {Host}:{Port} успешно установлено", _host, _port);

            return Result.Success();
        }
        catch (OperationCanceledException ex)
        {
            _logger.LogWarning(ex, "Таймаут при подключении к {Host}:{Port}", _host, _port);
            return Result.Failure("Весы недоступны. Проверьте настройки соединения и что весы находятся в сети");
        }
        catch (SocketException ex)
        {
            _logger.LogWarning(ex, "Ошибка сокета при подключении к {Host}:{Port}: {ErrorCode}",
                _host, _port, ex.SocketErrorCode);
            return Result.Failure("Произошла ошибка при попытке соединения с весами. Попробуйте ещё раз, если ошибка сохраняется обратитесь в службу поддержки");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Неожиданная ошибка при подключении к {Host}:{Port}", _host, _port);
            return Result.Failure("Произошла ошибка при попытке соединения с весами. Попробуйте ещё раз, если ошибка сохраняется обратитесь в службу поддержки");
        }
    }

    /// <summary>
    /// No buffers are cleared for TCP, so this method is empty.
    /// </summary>
    public void DiscardInOutBuffers()
    {
        // Не требуется для TCP
    }

    /// Читает ровно указанное количество байт из TCP соединения асинхронно
    public async Task<Result<byte[]>> ReadBytes(int bytesCount, CancellationToken ct)
    {
        // The probe runs before each read, so a peer that has closed is caught here rather than by
        // a zero-byte read.
        if (!CheckConnected(_client))
        {
            _isConnected = false;
            _logger.LogWarning("Попытка чтения из неустановленного соединения с {Host}:{Port}", _host, _port);
            return Result.Failure<byte[]>("Соединение не установлено");
        }

        using var cts = CancellationTokenSource.CreateLinkedTokenSource(ct);
        cts.CancelAfter(READ_TIMEOUT);

        try
        {
            var buffer = new byte[bytesCount];

            var wasRead = 0;
            while (wasRead < buffer.Length)
            {
                // ReadAsync may return fewer bytes than asked, so the loop keeps filling the
                // buffer from offset wasRead; a return of 0 means the peer closed the stream.
                var bytesRead = await _client!.GetStream().ReadAsync(buffer.AsMemory(wasRead), cts.Token);
                if (bytesRead == 0)
                {
                    break;
                }

                wasRead += bytesRead;
            }

            // A short read, e.g. 6 of 10 bytes before the peer closed, is reported as a malformed
            // reply, not as a timeout.
            if (wasRead != buffer.Length)
            {
                _logger.LogWarning("Прочитано {WasRead} байт вместо ожидаемых {BytesCount} от {Host}:{Port}",
                    wasRead, bytesCount, _host, _port);
                return Result.Failure<byte[]>("Весы сформировали некорректный ответ. Попробуйте ещё раз, если ошибка сохраняется обратитесь в службу поддержки");
            }

            return buffer;
        }
        catch (OperationCanceledException)
        {
            // A timeout leaves _isConnected unchanged, so the client is kept for the next request.
            return Result.Failure<byte[]>("Ошибка взаимодействия с весами. Весы не ответили на запрос в течение установленного таймаута. Проверьте соединение и перезапустите весы, если ошибка сохраняется обратитесь в службу поддержки");
        }
        catch (IOException ex)
        {
            // Clearing the flag means the next Connect probes the socket again and replaces the
            // client if the probe fails.
            _isConnected = false;
            _logger.LogWarning(ex, "Ошибка IO при чтении от {Host}:{Port}", _host, _port);
            return Result.Failure<byte[]>("Ошибка взаимодействия с весами. Проверьте соединение и перезапустите весы и повторите запрос");
        }
        catch (Exception ex)
        {
            _isConnected = false;
            _logger.LogError(ex, "Неожиданная ошибка при чтении от {Host}:{Port}", _host, _port);
            return Result.Failure<byte[]>("Ошибка взаимодействия с весами. Проверьте соединение и перезапустите весы и повторите запрос");
        }
    }

    /// Записывает данные в TCP соединение асинхронно
    public async Task<Result> WriteBytes(byte[] content, CancellationToken ct)
    {
        // Runs the same probe as ReadBytes before writing.
        if (!CheckConnected(_client))
        {
            _isConnected = false;
            _logger.LogWarning("Попытка записи в неустановленное соединение с {Host}:{Port}", _host, _port);
            return Result.Failure("Соединение не установлено");
        }

        using var cts = CancellationTokenSource.CreateLinkedTokenSource(ct);
        cts.CancelAfter(WRITE_TIMEOUT);

        try
        {
            // The write is bounded by WRITE_TIMEOUT through the linked token.
            await _client!.GetStream().WriteAsync(content, cts.Token);

            return Result.Success();
        }
        catch (OperationCanceledException)
        {
            return Result.Failure("Ошибка взаимодействия с весами. Не удалось отправить запрос в установленный таймаут. Проверьте соединение и попробуйте ещё раз, если ошибка сохраняется обратитесь в службу поддержки");
        }
        catch (IOException ex)
        {
            _isConnected = false;
            _logger.LogError(ex, "Ошибка IO при записи в {Host}:{Port}", _host, _port);
            return Result.Failure("Ошибка взаимодействия с весами. Проверьте соединение и повторите запрос");
        }
        catch (Exception ex)
        {
            _isConnected = false;
            _logger.LogError(ex, "Неожиданная ошибка при записи в {Host}:{Port}", _host, _port);
            return Result.Failure("Ошибка взаимодействия с весами. Проверьте соединение и повторите запрос");
        }
    }

    /// <summary>
    /// Exceptions from Dispose are swallowed so that Connect and Dispose can carry on.
    /// </summary>
    private void DisposeClient(TcpClient? client)
    {
        if (client is null)
        {
            return;
        }

        try
        {
            client.Dispose();
        }
        catch
        {
            // Игнорируем ошибки при закрытии
        }
    }

    /// <summary>
    /// The client is set to null so that a later Connect builds a new TcpClient.
    /// </summary>
    public void Dispose()
    {
        DisposeClient(_client);
        _client = null;
        _isConnected = false;
    }
}
