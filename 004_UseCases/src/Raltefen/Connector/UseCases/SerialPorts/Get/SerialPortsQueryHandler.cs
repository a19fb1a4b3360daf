/*
 * Returns the machine's serial port names, with duplicates removed, as a successful result. It
 * returns a failure result when the platform cannot list serial ports.
 */
using System.IO.Ports;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.SerialPorts.Get;

internal class SerialPortsQueryHandler : IQueryHandler<GetSerialPortsQuery, string[]>
{
    public Task<Result<string[]>> Handle(GetSerialPortsQuery request, CancellationToken cancellationToken)
    {
        try
        {
            return Task.FromResult<Result<string[]>>(SerialPort.GetPortNames().Distinct().ToArray());
        }
        catch (PlatformNotSupportedException)
        {
            // Only PlatformNotSupportedException becomes a failure result, and any other exception
            // propagates to the caller.
            return Task.FromResult<Result<string[]>>(Result.Failure<string[]>("Получение списка COM портов не поддерживается текущей платформой"));
        }
    }
}
