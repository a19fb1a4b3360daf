/*
 * Wraps a UDP socket for talking to a networked scale, with each operation returning a
 * CSharpFunctionalExtensions Result instead of throwing. Connect must run first: it pings the host
 * and creates the UdpClient that the other methods use. WriteBytes sends a request as one
 * datagram, and ReadBytes awaits one reply datagram with a 3-second limit. Read and write failures
 * clear the shared connected flag, and Dispose releases the client so a later Connect builds a new
 * one.
 */
using System.Net.Sockets;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Scales.Common;

/// <summary>
/// Реализация соединения для работы с UDP весами
/// </summary>
public class UdpScaleConnection : IScaleConnection, IDisposable
{
    private readonly string _host;
    private readonly int _port;
    private readonly ILogger<UdpScaleConnection> _logger;
    /// <summary>
    /// Null until Connect succeeds and again after Dispose; ReadBytes and WriteBytes return "not
    /// connected" failures while it is null.
    /// </summary>
    private UdpClient? _udpClient;
    /// <summary>
    /// Backs IsConnected; Connect sets it, and any exception in ReadBytes or WriteBytes clears it,
    /// so callers see false until Connect runs again.
    /// </summary>
    private bool _isConnected;

    // Таймауты для обработки ошибок удаленных весов
    private static readonly TimeSpan ConnectionTimeout = TimeSpan.FromSeconds(3); // 3 секунды на подключение
    /// <summary>
    /// Applied separately to each ReadBytes and each WriteBytes call, not to a whole request/reply
    /// exchange.
    /// </summary>
    private static readonly TimeSpan ReadWriteTimeout = TimeSpan.FromSeconds(3); // 3 секунды на операции чтения/записи

    public bool IsConnected => _isConnected;

    public UdpScaleConnection(string host, int port, ILogger<UdpScaleConnection> logger)
    {
        _host = host;
        _port = port;
        _logger = logger;
    }

    public async Task<Result> Connect(CancellationToken ct)
    {
        try
        {
            // Если соединение уже установлено, считаем его успешным
            _isConnected = IsUdpClientConnected(_udpClient);
            if (_isConnected)
            {
                _logger.LogDebug("UDP соединение с {Host}:{Port} уже установлено", _host, _port);
                return Result.Success();
            }

            // Проверяем доступность хоста через ping
            _logger.LogDebug("Проверка доступности {Host} через ping", _host);
            var ping = new System.Net.NetworkInformation.Ping();
            // The ping is given 3000 ms, taken from ConnectionTimeout; a reply with any status
            // other than Success ends Connect before the socket is touched.
            var reply = await ping.SendPingAsync(_host, (int)ConnectionTimeout.TotalMilliseconds);
            
            if (reply.Status != System.Net.NetworkInformation.IPStatus.Success)
            {
                _logger.LogWarning("Хост {Host} недоступен через ping. Статус: {Status}", _host, reply.Status);
                return Result.Failure($"Весы недоступны. Проверьте настройки соединения и что весы находятся в сети");
            }

            _logger.LogDebug("Установка UDP соединения с {Host}:{Port}", _host, _port);

            // Закрываем предыдущее соединение, если оно есть
            DisposeUdpClient(_udpClient);

            // Создаем новое UDP соединение
            _udpClient = new UdpClient();
            // For UDP this sends nothing: it only fixes the default remote endpoint, so later
            // SendAsync and ReceiveAsync calls use this host and port without naming it.
            _udpClient.Connect(_host, _port);
            
            _isConnected = true;
            _logger.LogInformation("UDP соединение с {Host}:{Port} успешно установлено", _host, _port);
            
            return Result.Success();
        }
        catch (OperationCanceledException ex)
        {
            _logger.LogWarning(ex, "Таймаут при подключении к {Host}:{Port}", _host, _port);
            return Result.Failure($"Весы недоступны. Проверьте настройки соединения и что весы находятся в сети");
        }
        catch (SocketException ex)
        {
            _logger.LogError(ex, "Ошибка сокета при подключении к {Host}:{Port}: {ErrorCode}", _host, _port, ex.SocketErrorCode);
            return Result.Failure("Произошла ошибка при попытке соединения с весами. Попробуйте ещё раз, если ошибка сохраняется обратитесь в службу поддержки");
        }
        catch (System.Net.NetworkInformation.PingException ex)
        {
            _logger.LogError(ex, "Ошибка ping при проверке доступности {Host}", _host);
            return Result.Failure($"Весы недоступны. Проверьте настройки соединения и что весы находятся в сети");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Неожиданная ошибка при подключении к {Host}:{Port}", _host, _port);
            return Result.Failure("Произошла ошибка при попытке соединения с весами. Попробуйте ещё раз, если ошибка сохраняется обратитесь в службу поддержки");
        }
    }

    /// <summary>
    /// Drops datagrams still queued from an earlier exchange.
    /// </summary>
    public void DiscardInOutBuffers()
    {
        // Placeholder endpoint; each Receive overwrites it with the sender's address, and the
        // value is never read.
        var remote = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 0);
        // Receive is called only while the socket reports queued bytes, so the loop drains stale
        // replies without blocking; if there is no client, it does nothing.
        while (_udpClient is { Available: > 0 })
            _udpClient.Receive(ref remote);
    }

    public async Task<Result<byte[]>> ReadBytes(int bytesCount, CancellationToken ct)
    {
        if (_udpClient == null)
        {
            _logger.LogWarning("Попытка чтения из неустановленного соединения с {Host}:{Port}", _host, _port);
            return Result.Failure<byte[]>("Соединение не установлено");
        }

        // Linked to the caller's token, so the read ends on either the caller's cancellation or
        // the timeout below; both arrive as OperationCanceledException.
        using var timeoutCts = CancellationTokenSource.CreateLinkedTokenSource(ct);
     
        try
        {
            timeoutCts.CancelAfter(ReadWriteTimeout);
            
            // Returns exactly one datagram, whatever its size, rather than collecting bytes until
            // bytesCount is reached.
            var result = await _udpClient.ReceiveAsync(timeoutCts.Token);
            
            if (result.Buffer.Length == 0)
            {
                _logger.LogWarning("Получен пустой ответ от {Host}:{Port}", _host, _port);
                return Result.Failure<byte[]>("Не получен ответ от весов");
            }

            // Проверяем, что получили достаточно байт
            if (result.Buffer.Length != bytesCount)
            {
                _logger.LogWarning("Получено {Received} байт вместо ожидаемых {Expected} от {Host}:{Port}", 
                    result.Buffer.Length, bytesCount, _host, _port);
            }

            return Result.Success(result.Buffer);
        }
        catch (OperationCanceledException ex)
        {
            // A timeout or caller cancellation is treated like a lost link, so IsConnected reports
            // false.
            _isConnected = false;
            _logger.LogWarning(ex, "Таймаут при чтении от {Host}:{Port}", _host, _port);
            return Result.Failure<byte[]>("Ошибка взаимодействия с весами. Весы не ответили на запрос в течение установленного таймаута. Проверьте соединение и перезапустите весы, если ошибка сохраняется обратитесь в службу поддержки");
        }
        catch (SocketException ex)
        {
            _isConnected = false;
            _logger.LogError(ex, "Ошибка сокета при чтении от {Host}:{Port}: {ErrorCode}", _host, _port, ex.SocketErrorCode);
            return Result.Failure<byte[]>("Ошибка взаимодействия с весами. Проверьте соединение и перезапустите весы и повторите запрос");
        }
        catch (Exception ex)
        {
            _isConnected = false;
            _logger.LogError(ex, "Неожиданная ошибка при чтении от {Host}:{Port}", _host, _port);
            return Result.Failure<byte[]>("Ошибка взаимодействия с весами. Проверьте соединение и перезапустите весы и повторите запрос");
        }
    }

    public async Task<Result> WriteBytes(byte[] content, CancellationToken ct)
    {
        if (_udpClient == null)
        {
            _logger.LogWarning("Попытка записи в неустановленное соединение с {Host}:{Port}", _host, _port);
            return Result.Failure("Соединение не установлено");
        }

        using var timeoutCts = CancellationTokenSource.CreateLinkedTokenSource(ct);
      
        try
        {
            timeoutCts.CancelAfter(ReadWriteTimeout);

            // The whole array goes out as a single datagram to the endpoint fixed in Connect.
            var bytesSent = await _udpClient.SendAsync(content, timeoutCts.Token);
            
            // Unlike a short read, a short send is returned as a failure, though the connected
            // flag stays set.
            if (bytesSent != content.Length)
            {
                _logger.LogWarning("Отправлено {Sent} байт вместо {Expected} к {Host}:{Port}", 
                    bytesSent, content.Length, _host, _port);
                return Result.Failure("Не удалось отправить запрос полностью. Проверьте настройки соединения с весами");
            }

            return Result.Success();
        }
        catch (OperationCanceledException ex)
        {
            // Timeout, socket error and unexpected error all clear the flag, but each gives the
            // caller a different message.
            _isConnected = false;
            _logger.LogWarning(ex, "Таймаут при записи в {Host}:{Port}", _host, _port);
            return Result.Failure("Ошибка взаимодействия с весами. Не удалось отправить запрос в установленный таймаут. Проверьте соединение и попробуйте ещё раз, если ошибка сохраняется обратитесь в службу поддержки");
        }
        catch (SocketException ex)
        {
            _isConnected = false;
            _logger.LogError(ex, "Ошибка сокета при записи в {Host}:{Port}: {ErrorCode}", _host, _port, ex.SocketErrorCode);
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
    /// Проверяет состояние UDP клиента с обработкой исключений
    /// </summary>
    private bool IsUdpClientConnected(UdpClient? udpClient)
    {
        if (udpClient == null)
            return false;

        try
        {
            // Reading Client.Connected can throw once the client is disposed, so any exception is
            // treated as not connected.
            return udpClient.Client.Connected;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Безопасно закрывает UDP клиент с обработкой исключений
    /// </summary>
    private void DisposeUdpClient(UdpClient? udpClient)
    {
        if (udpClient == null)
            return;

        try
        {
            // Dispose closes the underlying socket, and the caller is the one who nulls its own
            // reference.
            udpClient.Dispose();
        }
        catch
        {
            // Игнорируем ошибки при закрытии
        }
    }

    public void Dispose()
    {
        DisposeUdpClient(_udpClient);
        // Nulling the field makes ReadBytes and WriteBytes return "not connected" failures and
        // lets Connect create a fresh client later.
        _udpClient = null;
        _isConnected = false;
    }
}
