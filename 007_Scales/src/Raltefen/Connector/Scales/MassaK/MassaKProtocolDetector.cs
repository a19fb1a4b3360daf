/*
 * Finds which protocol a scale speaks by trying readers in turn and returning the first one whose
 * weight read succeeds. The connection is opened if needed and then shared by both candidates,
 * with protocol R tried before protocol 100. The probe read is only a test, so the weight it
 * returns is discarded. If both reads fail, a fixed message is returned and the separate errors go
 * only to the debug log.
 */
using Microsoft.Extensions.Logging;
using CSharpFunctionalExtensions;
using Raltefen.Connector.Scales.Common;

namespace Raltefen.Connector.Scales.MassaK;

/// <summary>
/// Детектор протокола весов Масса-К
/// </summary>
public class MassaKProtocolDetector
{
    /// <summary>
    /// The same logger is also handed to the readers that are created during detection.
    /// </summary>
    private readonly ILogger<MassaKProtocolDetector> logger;

    public MassaKProtocolDetector(ILogger<MassaKProtocolDetector> logger)
    {
        this.logger = logger;
    }

    /// <summary>
    /// Определяет протокол автоматически
    /// </summary>
    internal async Task<Result<ScaleClientBase>> DetectAsync(IScaleConnection connection, CancellationToken cancellationToken)
    {
        logger.LogInformation("Начало определения протокола весов Масса-К");

        // Убеждаемся, что подключение открыто
        if (!connection.IsConnected)
        {
            var connectResult = await connection.Connect(cancellationToken);
            // A failed connect ends detection with the connection's own error before any reader is
            // tried.
            if (connectResult.IsFailure) return connectResult.ConvertFailure<ScaleClientBase>();
        }

        var protocolR = new ProtocolRReader(connection, logger);

        // Any failure of this read, whatever its cause, moves on to protocol 100 over the same
        // connection.
        var resultR = await protocolR.ReadWeight(cancellationToken);
        if (resultR.IsSuccess)
        {
            logger.LogInformation("Протокол R определен успешно");
            // The successful reader is returned as it is, so the caller keeps working over this
            // connection.
            return protocolR;
        }

        logger.LogDebug("Протокол R не подошел: " + resultR.Error);

        var protocol100 = new Protocol100Reader(connection, logger);
        var result100 = await protocol100.ReadWeight(cancellationToken);
        if (result100.IsSuccess)
        {
            logger.LogInformation("Протокол №100 определен успешно");
            return protocol100;
        }
        logger.LogDebug("Протокол №100 не подошел: " + result100.Error);

        return Result.Failure<ScaleClientBase>(
            "Не удалось определить протокол весов Масса-К. Проверьте подключение и убедитесь, что весы поддерживают один из известных протоколов.");
    }
}
