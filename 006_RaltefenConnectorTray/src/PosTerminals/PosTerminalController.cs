/*
 * Exposes HTTP endpoints under /api/pos-terminal that turn requests into MediatR commands and
 * queries and pass each result to the base class's HandleResult. The read endpoints convert domain
 * results to DTOs through AutoMapper, and only on success. Create and update cast the request's
 * integer type fields to enums and keep WLAN settings only for WLAN connections. Payment and
 * refund wrap the amount in PositiveMoney and copy the returned transaction fields into a
 * PosTransactionDto. The controller keeps no state besides the injected mediator and mapper.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.Tray.PosTerminals.Contracts;
using Raltefen.Connector.UseCases.PosTerminals.CloseShift;
using Raltefen.Connector.UseCases.PosTerminals.Create;
using Raltefen.Connector.UseCases.PosTerminals.Delete;
using Raltefen.Connector.UseCases.PosTerminals.Payment;
using Raltefen.Connector.UseCases.PosTerminals.GetAll;
using Raltefen.Connector.UseCases.PosTerminals.GetById;
using Raltefen.Connector.UseCases.PosTerminals.Refund;
using Raltefen.Connector.UseCases.PosTerminals.UpdateSettings;
using CSharpFunctionalExtensions;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.PosTerminals;

[ApiController]
[Route("/api/pos-terminal")]
[ProducesResponseType(400)]
public class PosTerminalController : RaltefenControllerBase
{
    private readonly MediatR.IMediator _mediator;
    private readonly AutoMapper.IMapper _mapper;

    public PosTerminalController(MediatR.IMediator mediator, AutoMapper.IMapper mapper)
    {
        _mediator = mediator;
        _mapper = mapper;
    }

    [HttpGet]
    [Produces(typeof(PosTerminalDto[]))]
    public async Task<IActionResult> GetAll(CancellationToken ct)
    {
        var posTerminals = await _mediator.Send(new PosTerminalsQuery(), ct);

        // Map runs the AutoMapper conversion only when the query succeeded, so a failed result
        // reaches HandleResult unchanged.
        return HandleResult(posTerminals.Map(x => _mapper.Map<PosTerminalDto[]>(x)));
    }

    [HttpGet("{id}")]
    [Produces(typeof(PosTerminalDto))]
    public async Task<IActionResult> GetPosTerminal(Guid id, CancellationToken ct)
    {
        var posTerminal = await _mediator.Send(new GetPosTerminalQuery(id), ct);

        // Uses the same success-only mapping as GetAll, here to a single DTO.
        return HandleResult(posTerminal.Map(x => _mapper.Map<PosTerminalDto>(x)));
    }
    
    [HttpPost]
    [ProducesResponseType(204)]
    public async Task<IActionResult> CreatePosTerminal([FromBody] CreatePosTerminalRequest request, CancellationToken ct)
    {
        CreatePosTerminalCommand.WlanDto? wlanSettings = default;

        // Wlan settings are passed on only for a WLAN connection; for any other type they are
        // dropped even if the request sends them, and a WLAN request without them passes null.
        if (request.ConnectionType == (int)ConnectionType.WLAN && request.Wlan != null)
        {
            wlanSettings = new CreatePosTerminalCommand.WlanDto(
                request.Wlan.IpAddress,
                request.Wlan.Port,
                request.Wlan.UseSecureConnection,
                request.Wlan.PrintTerminalReceipt);
        }
        
        // PosType and ConnectionType arrive as integers and are cast straight to the enums, and an
        // enum cast does not check that the number is a defined member, so 99 becomes
        // (PaymentSystem)99.
        var command = new CreatePosTerminalCommand(
            request.Name,
            (PaymentSystem)request.PosType,
            (ConnectionType)request.ConnectionType,
            wlanSettings,
            request.Timeout);

        var result = await this._mediator.Send(command, ct);

        return HandleResult(result);
    }
    
    [HttpPut("{id}")]
    [ProducesResponseType(204)]
    public async Task<IActionResult> UpdateSettings(Guid id, [FromBody] CreatePosTerminalRequest request, CancellationToken ct)
    {
        UpdatePosTerminalSettingsCommand.WlanDto? wlanSettings = default;

        // Same rule as on create: Wlan settings count only with a WLAN connection.
        if (request.ConnectionType == (int)ConnectionType.WLAN && request.Wlan != null)
        {
            wlanSettings = new UpdatePosTerminalSettingsCommand.WlanDto(
                request.Wlan.IpAddress,
                request.Wlan.Port,
                request.Wlan.UseSecureConnection,
                request.Wlan.PrintTerminalReceipt);
        }
        
        // The route id is wrapped in a PosTerminalId, while the body reuses
        // CreatePosTerminalRequest, so the command carries the full set of settings and not a
        // partial patch.
        var command = new UpdatePosTerminalSettingsCommand(
            new PosTerminalId(id),
            request.Name,
            (PaymentSystem)request.PosType,
            (ConnectionType)request.ConnectionType,
            wlanSettings,
            request.Timeout);

        var result = await this._mediator.Send(command, ct);

        return HandleResult(result);
    }

    [HttpDelete("{id}")]
    [ProducesResponseType(204)]
    public async Task<IActionResult> DeletePosTerminal(Guid id, CancellationToken ct)
    {
        // Only the wrapped route id is sent, so there is no body to validate or map.
        var result = await this._mediator.Send(new DeletePosTerminalCommand(new PosTerminalId(id)), ct);

        return HandleResult(result);
    }
    
    [HttpPost("{id}/payment")]
    [Produces(typeof(PosTransactionDto))]
    public async Task<IActionResult> Payment(Guid id, [FromBody] PosTerminalPaymentRequest request, CancellationToken ct)
    {
        // The raw amount is wrapped in PositiveMoney at this point, so that type's construction
        // runs before any message reaches the mediator.
        var query = new PosTerminalPaymentQuery(new PosTerminalId(id), new PositiveMoney(request.Amount));

        var result = await _mediator.Send(query, ct);

        // A failure must return here, because reading Value on a failed CSharpFunctionalExtensions
        // Result throws. On success, the domain PosType enum is cast back to int for the DTO.
        if (result.IsFailure) return HandleResult(result);

        return HandleResult(Result.Success(new PosTransactionDto
        {
            PosType = (int) result.Value.PosType,
            RRN = result.Value.Rrn,
            Result = result.Value.Result
        }));
    }

    [HttpPost("{id}/refund")]
    [Produces(typeof(PosTransactionDto))]
    public async Task<IActionResult> Refund(Guid id, [FromBody] PosTerminalRefundRequest request, CancellationToken ct)
    {
        // Besides the terminal id and amount, a refund also carries the RefundTransaction given by
        // the client.
        var query = new PosTerminalRefundQuery(new PosTerminalId(id), request.RefundTransaction, new PositiveMoney(request.Amount));

        var result = await _mediator.Send(query, ct);

        // Uses the same early return as Payment, so that Value is read only on success.
        if (result.IsFailure) return HandleResult(result);

        return HandleResult(Result.Success(new PosTransactionDto
        {
            PosType = (int) result.Value.PosType,
            RRN = result.Value.Rrn,
            Result = result.Value.Result
        }));
    }

    [HttpPost("{id}/close-shift")]
    [ProducesResponseType(204)]
    public async Task<IActionResult> CloseShift(Guid id, CancellationToken ct)
    {
        // Only the terminal id is needed, and the result is passed on with nothing to map.
        var query = new PosTerminalCloseShiftQuery(new PosTerminalId(id));

        var result = await _mediator.Send(query, ct);

        return HandleResult(result);
    }
}
