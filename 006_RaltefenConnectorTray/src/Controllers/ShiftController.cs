/*
 * Serves the HTTP endpoints under api/shift for cashbox shifts: syncing shifts, reading the last
 * shift, opening and closing a shift, and building an X-report print view. Each action wraps raw
 * route or body values in typed value objects such as CashboxId, ClientDateTime, PositiveMoney and
 * ShiftId. It then sends one MediatR command or query and turns the outcome into a response
 * through the base-class helpers. Only GetLast maps its result with AutoMapper, while Open and
 * Close shape their results inline. The two injected services sit in read-only fields, and the
 * class keeps no other state between calls.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.Services.Printing;
using Raltefen.Connector.UseCases.Shifts.CloseShift;
using Raltefen.Connector.UseCases.Shifts.GetXReportPrintView;
using Raltefen.Connector.UseCases.Shifts.Close;
using Raltefen.Connector.UseCases.Shifts.GetLast;
using Raltefen.Connector.UseCases.Shifts.Open;
using Raltefen.Connector.UseCases.Synchronization.Shifts;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.FiscalShifts;
using Raltefen.Contracts.Shift;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.Controllers
{
    /// <summary>
    /// Every action requires an authenticated caller, and each one declares a 400 response carrying
    /// ApiError in addition to its own success type.
    /// </summary>
    [Route("api/shift")]
    [ApiController]
    [Authorize]
    [ProducesResponseType(typeof(ApiError), StatusCodes.Status400BadRequest)]
    public class ShiftController : RaltefenControllerBase
    {
        private readonly IMediator _mediator;
        private readonly IMapper _mapper;

        public ShiftController(IMediator mediator, IMapper mapper)
        {
            _mediator = mediator;
            _mapper = mapper;
        }


        [HttpPost("{cashboxId}/sync")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<IActionResult> Sync([Required] Guid cashboxId, CancellationToken ct)
        {
            // The route Guid becomes a CashboxId before the command is sent, and the result goes
            // to HandleResult without any projection of a value.
            var result = await _mediator.Send(new SyncShiftsCommand(new CashboxId(cashboxId)), ct);
            return HandleResult(result);
        }

        [HttpGet("last/{cashboxId}")]
        [ProducesResponseType(typeof(ShiftDto), StatusCodes.Status200OK)]
        public async Task<IActionResult> GetLast([Required] Guid cashboxId, CancellationToken ct)
        {
            var lastShift = await _mediator.Send(new GetLastShiftQuery(new CashboxId(cashboxId)), ct);
            // On failure the error goes to UnprocessableResult and the method returns early, so
            // lastShift.Value is read only after a success.
            if (lastShift.IsFailure)
            {
                return UnprocessableResult(lastShift.Error);
            }

            // The shift entity is mapped to ShiftDto, so the shape of the response comes from the
            // AutoMapper profile rather than from this method.
            var shiftDto = _mapper.Map<ShiftDto>(lastShift.Value);

            return Ok(shiftDto);
        }

        [HttpPost("open")]
        [ProducesResponseType(typeof(Guid), StatusCodes.Status200OK)]
        public async Task<IActionResult> Open([FromBody] OpenShiftRequest request, CancellationToken ct)
        {
            // Request fields are wrapped in value objects in the order the command takes them:
            // cashbox, client-side date, then the actual account balance as PositiveMoney.
            var command = new OpenShiftCommand(
                new CashboxId(request.CashboxId),
                new ClientDateTime(request.Date),
                new PositiveMoney(request.AccountActualBalance)
            );
            var result = await _mediator.Send(command, ct);
            // The projection unwraps the typed id to its raw Guid, which matches the Guid declared
            // as the 200 response type.
            return HandleResult(result, id => id.Value);
        }
        
        [HttpPost("close")]
        [ProducesResponseType(typeof(CloseShiftResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> Close([FromBody] CloseShiftRequest request, CancellationToken ct)
        {
            // The CloseFiscalShift flag is passed through unchanged, so whether the fiscal shift
            // is also closed is decided by the command's handler.
            var command = new CloseShiftCommand(
                new CashboxId(request.CashboxId),
                new ClientDateTime(request.Date),
                new PositiveMoney(request.AccountActualBalance),
                request.CloseFiscalShift
            );
            var result = await _mediator.Send(command, ct);
            // FiscalizationStatus is cast to int, so the contract carries the numeric value of the
            // enum rather than its name.
            return HandleResult(result, r => new CloseShiftResponse
            {
                FiscalizationStatus = (int)r.FiscalizationStatus,
                // A shift closed without its fiscal shift carries no fiscal data.
                FiscalData = r.FiscalData is null ? null : new CloseFiscalShiftResponse()
                {
                    FiscalShiftId = r.FiscalData.FiscalShiftId,
                    FiscalShiftError = r.FiscalData.FiscalShiftError
                }
            });
        }

        [HttpGet("{shiftId}/x-report")]
        [ProducesResponseType(typeof(DocumentPrintLineDto[]), StatusCodes.Status200OK)]
        public async Task<IActionResult> XReport(Guid shiftId, [FromQuery] int? symbols, CancellationToken ct)
        {
            // symbols is an optional query value and is passed as null when omitted; the route
            // Guid becomes a ShiftId.
            var result = await _mediator.Send(new GetXReportPrintViewQuery(new ShiftId(shiftId), symbols), ct);
            return HandleResult(result);
        }
    }
}
