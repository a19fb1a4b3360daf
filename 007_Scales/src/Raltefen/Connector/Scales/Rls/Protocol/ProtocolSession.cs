using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;
using Raltefen.Connector.Scales.Common;
using Raltefen.Connector.Scales.Rls.Protocol.Payload;

namespace Raltefen.Connector.Scales.Rls.Protocol;

/// <summary>
/// Opens a session: the code 14 packet (to address 1) carries the "RONGTA_PV2.0" banner. The scale
/// accepts with the Ok byte; when the banner follows it, the scale speaks the version 1 packet
/// layout, otherwise version 0.
/// </summary>
internal sealed class ProtocolSession
{
    private readonly PacketExchange _exchange;
    private readonly ILogger _logger;

    public ProtocolSession(PacketExchange exchange, ILogger logger)
    {
        _exchange = exchange;
        _logger = logger;
    }

    public async Task<Result<DeviceSession>> OpenSession(IScaleConnection connection, CancellationToken ct)
    {
        var connectResult = await connection.Connect(ct);
        if (connectResult.IsFailure)
            return connectResult.ConvertFailure<DeviceSession>();

        var banner = PrinterConstants.BannerData.Banner;
        var replyResult = await _exchange.Send(connection, OutgoingPacket.CreateHandshake(banner), ct);
        if (replyResult.IsFailure)
            return replyResult.ConvertFailure<DeviceSession>();

        var reply = replyResult.Value;
        if (reply.Length == 0 || reply[0] != RlsResultCode.Ok)
            return Result.Failure<DeviceSession>("Весы отклонили открытие сессии");

        var version = reply.AsSpan(1).StartsWith(banner) ? RlsProtocolVersion.Protocol1 : RlsProtocolVersion.Protocol0;
        _logger.LogInformation("Открыта сессия RLS, протокол {ProtocolVersion}", version);
        return new DeviceSession(version, _exchange.Serializer);
    }
}
