/*
 * Wraps a serial (COM) port as a scale connection that returns Result values instead of throwing.
 * The SerialPort is built lazily by CreatePort on the first Connect and kept in _port, so later
 * Connect calls reuse the same object and only open it if it is closed. ReadBytes and WriteBytes
 * need a prior successful Connect; they check _port for null and open state and turn exceptions
 * into failure messages. On a read timeout or cancellation the buffers are discarded, so a late
 * reply from the scale is not mixed into the next exchange.
 */
using System.IO.Ports;
using System.Runtime.InteropServices;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Scales.Common;

public class ScaleSerialPortConnection : IScaleConnection
{
    /// <summary>
    /// Both timeouts are applied to the SerialPort itself; READ_TIMEOUT also bounds the whole
    /// ReadBytes loop.
    /// </summary>
    private static readonly TimeSpan WRITE_TIMEOUT = TimeSpan.FromSeconds(5);
    private static readonly TimeSpan READ_TIMEOUT = TimeSpan.FromSeconds(2);

    private readonly string _portName;
    private readonly int _baudRate;
    private readonly Parity _parity;
    private readonly int _dataBits;
    private readonly StopBits _stopBits;

    /// <summary>
    /// Null until the first successful CreatePort; from then on the same instance is reused.
    /// </summary>
    private SerialPort? _port;

    /// <summary>
    /// False both before the first Connect and whenever the port is closed.
    /// </summary>
    public bool IsConnected => _port?.IsOpen ?? false;

    public ScaleSerialPortConnection(
        string portName,
        int baudRate = 9600,
        Parity parity = Parity.None,
        int dataBits = 8,
        StopBits stopBits = StopBits.One)
    {
        _portName = portName;
        _baudRate = baudRate;
        _parity = parity;
        _dataBits = dataBits;
        _stopBits = stopBits;
    }

    /// Создаёт SerialPort объект
    private Result<SerialPort> CreatePort()
    {
        // Because the cached port is returned, the constructor settings are applied only once,
        // when the port is first created.
        if (_port is not null)
        {
            return Result.Success(_port);
        }

        try
        {
            // DTR and RTS are raised and no flow-control handshake is used; the timeouts become
            // whole milliseconds, e.g. 2 s gives 2000.
            _port = new SerialPort
            {
                PortName = _portName,
                BaudRate = _baudRate,
                Parity = _parity,
                DataBits = _dataBits,
                StopBits = _stopBits,
                ReadTimeout = (int)READ_TIMEOUT.TotalMilliseconds,
                WriteTimeout = (int)WRITE_TIMEOUT.TotalMilliseconds,
                Handshake = Handshake.None,
                DtrEnable = true,
                RtsEnable = true,
            };

            return Result.Success(_port);
        }
        catch (PlatformNotSupportedException)
        {
            // Only PlatformNotSupportedException is turned into a failure here, and the message
            // carries the OS description.
            return Result.Failure<SerialPort>($"COM-порт не поддерживается на данной платформе. OS: {RuntimeInformation.OSDescription}");
        }
    }

    /// Открывает соединение с COM-портом
    public Task<Result> Connect(CancellationToken ct)
    {
        try
        {
            var createPortResult = CreatePort();

            if (createPortResult.IsFailure)
            {
                return Task.FromResult(Result.Failure(createPortResult.Error));
            }

            var port = createPortResult.Value;

            // A port left open by an earlier Connect counts as success without reopening, so
            // Connect can be called repeatedly.
            if (port.IsOpen)
            {
                return Task.FromResult(Result.Success());
            }

            // Open is where the exceptions handled below arise: denied access, an invalid name, a
            // missing device or a port that is already open.
            port.Open();

            // Сразу очищаем буферы после открытия для будущей синхронизации
            DiscardInOutBuffers();
            
            // Opening is synchronous, so the result is wrapped in an already completed task.
            return Task.FromResult(Result.Success());
        }
        catch (UnauthorizedAccessException)
        {
            return Task.FromResult<Result>(Result.Failure($"Нет доступа к порту {_portName}. Порт может быть занят другим приложением"));
        }
        catch (ArgumentException ex)
        {
            return Task.FromResult<Result>(Result.Failure($"Некорректное имя порта {_portName}: {ex.Message}"));
        }
        catch (IOException)
        {
            return Task.FromResult<Result>(Result.Failure($"Порт {_portName} не существует или недоступен. Проверьте настройки подключения"));
        }
        catch (InvalidOperationException)
        {
            return Task.FromResult<Result>(Result.Failure($"Порт {_portName} уже открыт"));
        }
        catch (Exception)
        {
            return Task.FromResult<Result>(Result.Failure("Произошла ошибка при попытке соединения с весами. Попробуйте ещё раз, если ошибка сохраняется обратитесь в службу поддержки"));
        }
    }

    /// Очищает входной и выходной буфер COM-порта для синхронизации
    public void DiscardInOutBuffers()
    {
        try
        {
            // Does nothing before Connect or after the port closes, so the read error paths can
            // call it at any time.
            if (_port?.IsOpen == true)
            {
                _port.DiscardInBuffer();
                _port.DiscardOutBuffer();
            }
        }
        catch (InvalidOperationException)
        {
            // Порт может быть закрыт - это нормально при реинициализации
        }
    }

    /// Асинхронно читает ровно указанное количество байт из порта
    public async Task<Result<byte[]>> ReadBytes(int bytesCount, CancellationToken ct)
    {
        var buffer = new byte[bytesCount];

        if (_port is null)
        {
            return Result.Failure<byte[]>("Порт не инициализирован. Необходимо сначала установить соединение");
        }

        if (!_port.IsOpen)
        {
            return Result.Failure<byte[]>("Порт не открыт. Необходимо сначала установить соединение");
        }

        try
        {
            // The linked source cancels on the caller's token or after READ_TIMEOUT. It is checked
            // only in Task.Delay between reads; each Read is bounded by the port's ReadTimeout and
            // throws TimeoutException if no byte arrives.
            using var cts = CancellationTokenSource.CreateLinkedTokenSource(ct);
            cts.CancelAfter(READ_TIMEOUT);

            var totalRead = 0;
            while (totalRead < bytesCount)
            {
                // Read returns as soon as some bytes are available, so a reply can arrive in
                // pieces. For bytesCount 10, a first read of 4 leaves totalRead at 4, and the next
                // call asks for 6 bytes at offset 4.
                var bytesRead = _port.Read(buffer, totalRead, bytesCount - totalRead);
                totalRead += bytesRead;

                if (totalRead < bytesCount)
                {
                    // Waits 50 ms between partial reads; a cancelled token here raises
                    // OperationCanceledException.
                    await Task.Delay(50, cts.Token);
                }
            }

            // The byte array converts implicitly to a successful Result.
            return buffer;
        }
        catch (OperationCanceledException)
        {
            // Discarding leftover bytes keeps a late or partial reply from being read as the start
            // of the next response.
            DiscardInOutBuffers();
            return Result.Failure<byte[]>("Ошибка взаимодействия с весами. Весы не ответили на запрос в течение установленного таймаута. Проверьте соединение и попробуйте ещё раз, если ошибка сохраняется обратитесь в службу поддержки");
        }
        catch (TimeoutException)
        {
            DiscardInOutBuffers();
            return Result.Failure<byte[]>("Ошибка взаимодействия с весами. Весы не ответили на запрос в течение установленного таймаута. Проверьте соединение и попробуйте ещё раз, если ошибка сохраняется обратитесь в службу поддержки");
        }
        catch (InvalidOperationException)
        {
            // Raised if the port is closed while the read is in progress.
            return Result.Failure<byte[]>("Порт закрыт во время чтения данных");
        }
        catch (Exception ex)
        {
            return Result.Failure<byte[]>($"Ошибка при чтении данных из порта: {ex.Message}");
        }
    }

    /// Записывает содержимое в порт
    public async Task<Result> WriteBytes(byte[] content, CancellationToken ct)
    {
        try
        {
            if (_port is null)
            {
                return Result.Failure("Порт не инициализирован. Необходимо сначала установить соединение");
            }

            if (!_port.IsOpen)
            {
                return Result.Failure("Порт не открыт. Необходимо сначала установить соединение");
            }

            // Write is synchronous and throws TimeoutException if it cannot finish within the
            // port's WriteTimeout.
            _port.Write(content, 0, content.Length);
            return Result.Success();
        }
        catch (TimeoutException)
        {
            return Result.Failure("Ошибка взаимодействия с весами. Не удалось отправить запрос в установленный таймаут. Проверьте соединение и попробуйте ещё раз, если ошибка сохраняется обратитесь в службу поддержки");
        }
        catch (InvalidOperationException)
        {
            return Result.Failure("Порт закрыт во время записи данных");
        }
        catch (Exception ex)
        {
            return Result.Failure($"Ошибка при записи данных в порт: {ex.Message}");
        }
    }

    /// <summary>
    /// Errors from Close are swallowed so that the port is still disposed.
    /// </summary>
    public void Dispose()
    {
        if (_port == null)
        {
            return;
        }

        if (_port.IsOpen)
        {
            try
            {
                _port.Close();
            }
            catch
            {
                // Игнорируем ошибки при закрытии порта
            }
        }

        _port.Dispose();
    }
}
