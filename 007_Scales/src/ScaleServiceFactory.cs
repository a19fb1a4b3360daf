/*
 * Builds a ШТРИХ scale client in two steps. First ScaleConnectionFactory makes a raw connection
 * with DTR turned on. Then the same settings type picks the client that wraps it: Ethernet gets a
 * ShtrihProtocolClient with synchronization off, and serial port gets a ShtrihScaleConnector. Both
 * clients get 3 retries and a retry delay of 100.
 */
using System;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Scales.Common;
using Microsoft.Extensions.Logging;

internal static class ScaleServiceFactory
{
    /// <summary>
    /// Создает клиент весов ШТРИХ для заданных параметров соединения
    /// </summary>
    /// <param name="settings">Необработанные параметры соединения с весами</param>
    /// <param name="ipUsername">IP-имя пользователя</param>
    /// <param name="loggerFactory">Фабрика создания логгера</param>
    /// <returns>Клиент весов ШТРИХ поверх созданного соединения</returns>
    /// <exception cref="ArgumentOutOfRangeException">Происходит, когда тип настроек не является поддерживаемым</exception>
    public static IShtrihScale CreateScaleService(
        ScaleSpecificSettings settings,
        string ipUsername,
        ILoggerFactory loggerFactory)
    {
        // The connection is made before the switch, so an unsupported settings type already throws
        // ArgumentOutOfRangeException inside CreateConnection.
        var baseConnection = ScaleConnectionFactory.CreateConnection(settings, true, loggerFactory);

        return settings switch
        {
            EthernetScaleSettings => CreateEthernetClient(
                baseConnection,
                ipUsername,
                loggerFactory,
                false,
                3,
                100),
            SerialPortScaleSettings => CreateSerialConnector(
                baseConnection,
                ipUsername,
                loggerFactory,
                3,
                100),
            _ => throw new ArgumentOutOfRangeException(
                nameof(settings),
                $"Неподдерживаемый тип настроек: {settings.GetType().Name}")
        };
    }

    /// <summary>
    /// Wraps the connection in a ShtrihScaleConnector with a logger typed to that class. The
    /// defaults here match what CreateScaleService passes.
    /// </summary>
    private static IShtrihScale CreateSerialConnector(
        IScaleConnection connection,
        string ipUsername,
        ILoggerFactory loggerFactory,
        int retryCount = 3,
        int retryDelay = 100)
    {
        return new ShtrihScaleConnector(
            connection,
            loggerFactory.CreateLogger<ShtrihScaleConnector>(),
            ipUsername,
            retryCount,
            retryDelay);
    }

    /// <summary>
    /// Works like the serial path, but builds a ShtrihProtocolClient and also passes
    /// isSynchronized, which CreateScaleService sets to false.
    /// </summary>
    private static IShtrihScale CreateEthernetClient(
        IScaleConnection connection,
        string ipUsername,
        ILoggerFactory loggerFactory,
        bool isSynchronized = false,
        int retryCount = 3,
        int retryDelay = 100)
    {
        return new ShtrihProtocolClient(
            connection,
            loggerFactory.CreateLogger<ShtrihProtocolClient>(),
            ipUsername,
            isSynchronized,
            retryCount,
            retryDelay);
    }
}
